/*
 * Request contract carrying a backup name and a backup path as plain strings, serialized as
 * backupName and backupPath.
 */
using System.Runtime.Serialization;

namespace Welletec.Plm.AppServer.Contracts.DTO.Backup
{
    [DataContract]
    public class CreateFullBackupRequest
    {
        [DataMember(Name = "backupName")]
        public string BackupName { get; set; }

        [DataMember(Name = "backupPath")]
        public string BackupPath { get; set; }
    }
}
