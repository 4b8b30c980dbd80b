/*
 * Backup request contract naming a file storage by Guid plus a type filter string, serialized as
 * fileStorageGuid and typeFilter.
 */
using System;
using System.Runtime.Serialization;

namespace Welletec.Plm.AppServer.Contracts.DTO.Backup
{
    [DataContract]
    public class CreateBackupRequest
    {
        [DataMember(Name = "fileStorageGuid")]
        public Guid FileStorageGuid { get; set; }

        [DataMember(Name = "typeFilter")]
        public string TypeFilter { get; set; }
    }
}
