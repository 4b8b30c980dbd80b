namespace AppServer.Contracts.Enums.Workflow
{
    /// <summary>
    /// Единицы измерения кворума. 
    /// </summary>
    public enum QuorumUnits
    {
        /// <summary>
        /// Процентное отношение.
        /// </summary>
        Percentage = 1,

        /// <summary>
        /// Фиксированное количество.
        /// </summary>
        Quantity = 2 
    }
}
