namespace AppServer.Contracts.DTO.Workflow
{
    /// <summary>
    /// Every member is optional; a null section or nullable flag means that part is not supplied.
    /// TaskSection holds the task name. Executors come as add/update/delete lists, not a single
    /// executor as in UpdateRouteStageOrSubFlowDto.
    /// </summary>
    public sealed class UpdateRouteMultitaskDto
    {
        /// <summary>
        /// Наименование задания.
        /// </summary>
        public string TaskSection { get; set; }

        /// <summary>
        /// Признак активности.
        /// </summary>
        public bool? IsActiveSection { get; set; }

        /// <summary>
        /// Признак немедленного завершения при отрицательном решении.
        /// </summary>
        public bool? RejectImmediately { get; set; }

        /// <summary>
        /// Кворум.
        /// </summary>
        public UpdateQuorum QuorumSection { get; set; }

        /// <summary>
        /// Сроки.
        /// </summary>
        public UpdateRouteTaskTerm TermSection { get; set; }

        /// <summary>
        /// Исполнители.
        /// </summary>
        public UpdateMultitaskExecutorsSection ExecutorsSection { get; set; }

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
        /// Решение и комментарий.
        /// </summary>
        public UpdateMultitaskDecision DecisionSection { get; set; }
    }
}
