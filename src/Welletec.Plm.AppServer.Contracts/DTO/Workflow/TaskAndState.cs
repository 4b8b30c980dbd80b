/*
 * Data contract pairing a workflow task id with its TaskStates value under camel-case names.
 */
using System.Runtime.Serialization;
using Welletec.Plm.AppServer.Contracts.Enums.Workflow;

namespace Welletec.Plm.AppServer.Contracts.DTO.Workflow
{
    [DataContract]
    public class TaskAndState
    {
        [DataMember(Name = "taskId")]
        public int TaskId { get; set; }

        [DataMember(Name = "state")]
        public TaskStates State { get; set; }
    }
}
