namespace Welletec.Plm.AppServer.Contracts.DTO.Backup {
    /// <summary>
    /// Статус создания резервной копии
    /// </summary>
    public enum BackupStatus {

        /// <summary>
        /// В процессе
        /// </summary>
        InProgress = 0,

        /// <summary>
        /// Завершено
        /// </summary>
        Completed = 1,

        /// <summary>
        /// Ошибка
        /// </summary>
        Failed = 2
    }
}
