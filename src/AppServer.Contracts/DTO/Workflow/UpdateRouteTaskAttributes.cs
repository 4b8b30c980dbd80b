namespace AppServer.Contracts.DTO.Workflow
{
    /// <summary>
    /// Value is always text; same shape as UpdateRouteAttribute.
    /// </summary>
    public sealed class UpdateRouteTaskAttribute
    {
        /// <summary>
        /// Уникальное имя атрибута процесса.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Значение атрибута.
        /// </summary>
        public string Value { get; set; }
    }

    /// <summary>
    /// CheckRights defaults to true, so a request that omits it still requests the rights check.
    /// </summary>
    public sealed class UpdateRouteTaskAttributeSection
    {
        /// <summary>
        /// Атрибуты.
        /// </summary>
        public UpdateRouteTaskAttribute[] Attributes { get; set; }

        /// <summary>
        /// Признак, указывающий на необходимость произести проверку прав на отредактированные атрибуты.
        /// </summary>
        public bool CheckRights { get; set; } = true;
    }
}
