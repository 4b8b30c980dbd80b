namespace AppServer.Contracts.DTO.Workflow
{
    /// <summary>
    /// Single-executor counterpart of UpdateRouteMultitaskDto. It takes one ExecutorSection and
    /// SignRoleSection instead of add/update/delete lists, and a StateSection with a comment
    /// instead of a decision. All sections are optional.
    /// </summary>
    public sealed class UpdateRouteStageOrSubFlowDto
    {
        /// <summary>
        /// Наименование этапа/подпроцесса.
        /// </summary>
        public string TaskSection { get; set; }

        /// <summary>
        /// Признак активности.
        /// </summary>
        public bool? IsActiveSection { get; set; }

        /// <summary>
        /// Исполнитель.
        /// </summary>
        public UpdateRouteTaskExecutor ExecutorSection { get; set; }

        /// <summary>
        /// Роль подписи.
        /// </summary>
        public UpdateRouteTaskSignRole SignRoleSection { get; set; }

        /// <summary>
        /// Сроки.
        /// </summary>
        public UpdateRouteTaskTerm TermSection { get; set; }

        /// <summary>
        /// Присоединенные объекты.
        /// </summary>
        public UpdateRouteTaskAttachedObjects[] AttachedObjectsSection { get; set; }

        /// <summary>
        /// Присоединенные процессы.
        /// </summary>
        public int[] AttachedRoutesSection { get; set; }

        /// <summary>
        /// Атрибуты.
        /// </summary>
        public UpdateRouteTaskAttributeSection AttributesSection { get; set; }

        /// <summary>
        /// Переменные.
        /// </summary>
        public UpdateRouteTaskVariable[] VariablesSection { get; set; }

        /// <summary>
        /// Состояние этапа/подпроцесса.
        /// </summary>
        public UpdateStateStageOrSubFlow StateSection { get; set; }
    }
}
