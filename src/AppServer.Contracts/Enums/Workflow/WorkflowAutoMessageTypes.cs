namespace AppServer.Contracts.Enums.Workflow
{
    /// <summary>
    /// Типы автоматических сообщений о состоянии выполнения этапа, их значение совпадает со значением соответствующих типов в LCWorkFlow. 
    /// </summary>
    public enum WorkflowAutoMessageTypes
    {
        /// <summary>
        /// Этап выдан. 
        /// </summary>
        Given = 2,
        
        /// <summary>
        /// Этап выполнен. 
        /// </summary>
        Complete = 4,
        
        /// <summary>
        /// Этап приостановлен. 
        /// </summary>
        Suspended = 5,

        /// <summary>
        /// Этап не выполнен. 
        /// </summary>
        Rejected = 6
    }

}
