/*
 * Data contract for an update-metadata request: a record id plus optional measured size and
 * checksum, serialized under camel-case names.
 */
using System.Runtime.Serialization;

namespace Welletec.Plm.AppServer.Contracts.DTO.FileStorageTest
{
    /// <summary>
    /// Either nullable value may be left null, and null members still appear in the serialized
    /// data.
    /// </summary>
    [DataContract]
    public class UpdateMetadataInputDto
    {
        [DataMember(Name = "id")]
        public int Id { get; set; }

        [DataMember(Name = "actualSize")]
        public long? ActualSize { get; set; }

        [DataMember(Name = "actualChecksum")]
        public long? ActualChecksum { get; set; }
    }
}
