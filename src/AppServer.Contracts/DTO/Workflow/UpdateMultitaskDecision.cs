using AppServer.Contracts.Enums.Workflow;

namespace AppServer.Contracts.DTO.Workflow
{
    /// <summary>
    /// Changes the decision of one existing executor row, chosen by ExecutorId rather than by user,
    /// post or role.
    /// </summary>
    public sealed class UpdateMultitaskDecision
    {
        /// <summary>
        /// Идентификатор исполнителя для изменения решения
        /// (таблица исполнителей mRouteTaskEx).
        /// </summary>
        public int ExecutorId { get; set; }
        /// <summary>
        /// Решение исполнителя маршрута.
        /// </summary>
        public UpdateMultitaskDecisionTypes Decision { get; set; }

        /// <summary>
        /// Комментарий исполнителя.
        /// </summary>
        public string Comment { get; set; }
    }
}
