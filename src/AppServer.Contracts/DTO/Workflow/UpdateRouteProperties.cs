using AppServer.Contracts.Enums.Workflow;

namespace AppServer.Contracts.DTO.Workflow
{
    /// <summary>
    /// Every section may be null. RouteStateSection is nullable so a request can omit the state,
    /// and variables use UpdateRouteVariable, which adds AllowChangeValueFromChild.
    /// </summary>
    public sealed class UpdateRoutePropertiesDto
    {
        /// <summary>
        /// Наименование процесса.
        /// </summary>
        public string NameSection { get; set; }

        /// <summary>
        /// Описание процесса
        /// </summary>
        public string TextSection { get; set; }

        /// <summary>
        /// Уведомляемые.
        /// </summary>
        public int[] SubscribersSection { get; set; }

        /// <summary>
        /// Присоединенные объекты.
        /// </summary>
        public UpdateAttachedObject[] AttachedObjectsSection { get; set; }

        /// <summary>
        /// Атрибуты.
        /// </summary>
        public UpdateRouteAttributesSection AttributesSection { get; set; }

        /// <summary>
        /// Переменные.
        /// </summary>
        public UpdateRouteVariable[] VariablesSection { get; set; }

        /// <summary>
        /// Состояние процесса.
        /// </summary>
        public ProcessStates? RouteStateSection { get; set; }
    }
}
