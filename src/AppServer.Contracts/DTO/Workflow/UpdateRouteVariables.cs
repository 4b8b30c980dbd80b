namespace AppServer.Contracts.DTO.Workflow
{
    /// <summary>
    /// AllowChangeValueFromChild defaults to true, so an omitted flag permits passing the value to
    /// the parent route.
    /// </summary>
    public sealed class UpdateRouteVariable
    {
        /// <summary>
        /// Наименование.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Значение.
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// Признак возможности передачи значения на родительский маршрут.
        /// </summary>
        public bool AllowChangeValueFromChild { get; set; } = true;
    }
}
