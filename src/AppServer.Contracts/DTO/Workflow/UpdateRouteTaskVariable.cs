namespace AppServer.Contracts.DTO.Workflow
{
    /// <summary>
    /// Value is sent as text whatever the variable's type.
    /// </summary>
    public sealed class UpdateRouteTaskVariable
    {
        /// <summary>
        /// Уникальное имя переменной процесса.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Значение переменной.
        /// </summary>
        public string Value { get; set; }
    }
}
