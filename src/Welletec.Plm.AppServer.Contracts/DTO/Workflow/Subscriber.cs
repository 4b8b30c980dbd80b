/*
 * Data contract pairing a subscriber id with a trusted flag for workflow messages.
 */
using System.Runtime.Serialization;

namespace Welletec.Plm.AppServer.Contracts.DTO.Workflow
{
    [DataContract]
    public class Subscriber
    {
        [DataMember(Name = "subscriberId")]
        public int SubscriberId { get; set; }

        [DataMember(Name = "isTrusted")]
        public bool IsTrusted { get; set; }
    }
}
