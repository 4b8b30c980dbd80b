namespace AppServer.Contracts.DTO.Workflow
{
    /// <summary>
    /// Groups the add, update and delete lists for executors. Each array may be null as well as
    /// empty.
    /// </summary>
    public sealed class UpdateMultitaskExecutorsSection
    {
        /// <summary>
        /// Добавляемые исполнители.
        /// </summary>
        public AddMultitaskExecutor[] AddExecutors { get; set; }

        /// <summary>
        /// Обновляемые исполнители.
        /// </summary>
        public UpdateMultitaskExecutor[] UpdateExecutors { get; set; }

        /// <summary>
        /// Идентификаторы удаляемых исполнителей.
        /// </summary>
        public int[] DeleteExecutorsIds { get; set; }
    }
}
