/*
 * Carries the same three values as BackupStatus, numbered alike, plus NotFound as 3.
 */
namespace Welletec.Plm.AppServer.Contracts.DTO.Backup {
    public enum FullBackupStatus {
        InProgress = 0,
        Completed = 1,
        Failed = 2,
        NotFound = 3
    }
}
