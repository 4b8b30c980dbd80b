/*
 * Data contract for the reply to a metadata update, naming the record id with a numeric error code
 * and message.
 */
using System.Runtime.Serialization;

namespace Welletec.Plm.AppServer.Contracts.DTO.FileStorageTest
{
    [DataContract]
    public class UpdateMetadataOutputDto
    {
        [DataMember(Name = "id")]
        public int Id { get; set; }

        [DataMember(Name = "errorCode")]
        public int ErrorCode { get; set; }

        [DataMember(Name = "error")]
        public string Error { get; set; }
    }
}
