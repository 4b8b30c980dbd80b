namespace AppServer.Contracts.Enums.Workflow
{
    /// <summary>
    /// Типы решений в многозадачном подпроцессе, их значение совпадает со значением соответствующих типов в LCWorkFlow. 
    /// </summary>
    public enum UpdateMultitaskDecisionTypes
    {
        /// <summary>
        /// Выполнил.
        /// </summary>
        Complete = 1,
        
        /// <summary>
        /// Не выполнил. 
        /// </summary>
        Rejected = 2
    }
}
