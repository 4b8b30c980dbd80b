namespace AppServer.Contracts.Enums.Workflow
{
    /// <summary>
    /// New is 0, so it is the value of default(ProcessStates) and of any field that is never
    /// assigned.
    /// </summary>
    public enum ProcessStates
    {
        /// <summary>
        /// По умолчанию.
        /// </summary>
        New = 0,

        /// <summary>
        /// Процесс выполняется.
        /// </summary>
        Active = 1,

        /// <summary>
        /// Приостовлен.
        /// </summary>
        Suspended = 2,

        /// <summary>
        /// Выполнен.
        /// </summary>
        Completed = 3
    }
}
