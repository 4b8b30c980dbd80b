namespace AppServer.Contracts.DTO.Workflow
{
    /// <summary>
    /// Pairs one new executor with its sign role for a multitask step.
    /// </summary>
    public sealed class AddMultitaskExecutor
    {
        /// <summary>
        /// Добавляемый исполнитель.
        /// </summary>
        public UpdateRouteTaskExecutor Executor { get; set; }

        /// <summary>
        /// Роль подписи для добавляемого исполнителя.
        /// </summary>
        public UpdateRouteTaskSignRole SignRole { get; set; }
    }
}
