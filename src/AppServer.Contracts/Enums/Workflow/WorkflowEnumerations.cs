namespace AppServer.Contracts.Enums.Workflow
{
    /// <summary>
    /// Состояние записи в таблице пользовательской истории.
    /// </summary>
    public enum UserHistoryRecordStatus
    {
        /// <summary>
        /// Запись активна.
        /// </summary>
        Active,

        /// <summary>
        /// Запись погашена.
        /// </summary>
        Completed,

        /// <summary>
        /// Запись выполнена.
        /// </summary>
        Performed,

        /// <summary>
        /// Выполнен возврат после запроса подписи.
        /// </summary>
        SignComplete
    }
}
