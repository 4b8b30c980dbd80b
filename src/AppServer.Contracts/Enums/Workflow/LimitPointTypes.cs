namespace AppServer.Contracts.Enums.Workflow
{
    /// <summary>
    /// Варианты расчета контрольного срока.
    /// </summary>
    public enum LimitPointTypes
    {
        /// <summary>
        /// От получения ответственности.
        /// </summary>
        FromReceive,

        /// <summary>
        /// От запуска процесса.
        /// </summary>
        FromStart
    }
}
