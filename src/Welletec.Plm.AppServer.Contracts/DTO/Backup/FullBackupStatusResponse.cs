/*
 * Full-backup status contract that combines an overall status, the database part's own status and
 * error text, and a list of FileArchiveStatus entries. Each entry is identified by a Guid and has
 * its own status, progress and error message, so archive results are reported separately from the
 * database result.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Welletec.Plm.AppServer.Contracts.DTO.Backup
{
    [DataContract]
    public class FullBackupStatusResponse
    {
        [DataMember(Name = "status")]
        public FullBackupStatus Status { get; set; }

        [DataMember(Name = "database")]
        public BackupStatus Database { get; set; }

        [DataMember(Name = "databaseErrorMessage")]
        public string DatabaseErrorMessage { get; set; }

        /// <summary>
        /// Starts as an empty list, so a newly built response can have archive entries appended
        /// without creating the list first.
        /// </summary>
        [DataMember(Name = "fileArchives")]
        public List<FileArchiveStatus> FileArchives { get; set; } = new List<FileArchiveStatus>();
    }

    [DataContract]
    public class FileArchiveStatus
    {
        [DataMember(Name = "id")]
        public Guid Id { get; set; }

        [DataMember(Name = "status")]
        public BackupStatus Status { get; set; }

        [DataMember(Name = "progress")]
        public double Progress { get; set; }

        [DataMember(Name = "errorMessage")]
        public string ErrorMessage { get; set; }
    }
}
