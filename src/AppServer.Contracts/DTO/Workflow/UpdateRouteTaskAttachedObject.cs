namespace AppServer.Contracts.DTO.Workflow
{
    /// <summary>
    /// Same as UpdateAttachedObject without TaskId, since it is sent inside a task.
    /// </summary>
    public sealed class UpdateRouteTaskAttachedObjects
    {
        /// <summary>
        /// Идентификатор присоединенного объекта.
        /// </summary>
        public int ObjectId { get; set; }

        /// <summary>
        /// Идентификатор родительского объекта для присоединенного объекта.
        /// </summary>
        public int? ParentObjectId { get; set; }
    }
}
