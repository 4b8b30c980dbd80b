namespace AppServer.Contracts.Enums.Workflow
{
    /// <summary>
    /// Типы состояний этапа/подпроцесса, их значение совпадает со значением соответствующих типов в LCWorkFlow. 
    /// </summary>
    public enum UpdateStateStageOrSubFlowTypes
    {
        /// <summary>
        /// Выполняется. 
        /// </summary>
        InProgress = 3,
        
        /// <summary>
        /// Выполнен. 
        /// </summary>
        Complete = 4,
        
        /// <summary>
        /// Приостановлен.
        /// </summary>
        Suspended = 5,
        
        /// <summary>
        /// Не выполнен. 
        /// </summary>
        Rejected = 6
    }
}
