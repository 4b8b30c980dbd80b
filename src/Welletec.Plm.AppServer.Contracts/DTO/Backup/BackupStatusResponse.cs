/*
 * Data contract reporting a backup's state and a numeric progress, serialized under the lowercase
 * names status and progress.
 */
using System;
using System.Runtime.Serialization;

namespace Welletec.Plm.AppServer.Contracts.DTO.Backup
{
    [DataContract]
    public class BackupStatusResponse
    {
        [DataMember(Name = "status")]
        public BackupStatus Status { get; set; }

        [DataMember(Name = "progress")]
        public double Progress { get; set; }
    }
}
