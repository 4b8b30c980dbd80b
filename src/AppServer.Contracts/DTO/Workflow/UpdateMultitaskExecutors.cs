namespace AppServer.Contracts.DTO.Workflow
{
    /// <summary>
    /// Replaces the executor and sign role of row ExecutorId. Executor and SignRole are separate
    /// objects and either may be null.
    /// </summary>
    public sealed class UpdateMultitaskExecutor
    {
        /// <summary>
        /// Идентификатор обновляемого исполнителя.
        /// </summary>
        public int ExecutorId { get; set; }

        /// <summary>
        /// Обновляемый исполнитель.
        /// </summary>
        public UpdateRouteTaskExecutor Executor { get; set; }

        /// <summary>
        /// Обновляемая роль подписи для обновляемого исполнителя.
        /// </summary>
        public UpdateRouteTaskSignRole SignRole { get; set; }
    }
}
