namespace AppServer.Contracts.DTO.Workflow
{
    /// <summary>
    /// Value is sent as a string whatever the attribute's type.
    /// </summary>
    public sealed class UpdateRouteAttribute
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
    /// CheckRights defaults to true, so a request that omits it still asks for the rights check.
    /// </summary>
    public sealed class UpdateRouteAttributesSection
    {
        /// <summary>
        /// Атрибуты.
        /// </summary>
        public UpdateRouteAttribute[] Attributes { get; set; }

        /// <summary>
        /// Признак, указывающий на необходимость произести проверку прав на отредактированные атрибуты.
        /// </summary>
        public bool CheckRights { get; set; } = true;
    }
}
