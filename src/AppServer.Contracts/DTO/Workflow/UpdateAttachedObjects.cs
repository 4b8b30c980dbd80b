namespace AppServer.Contracts.DTO.Workflow
{
    /// <summary>
    /// Like UpdateRouteTaskAttachedObjects, but adds an optional TaskId. A null ParentObjectId or
    /// TaskId means no value is given.
    /// </summary>
    public sealed class UpdateAttachedObject
    {
        /// <summary>
        /// Идентификатор присоединенного объекта.
        /// </summary>
        public int ObjectId { get; set; }

        /// <summary>
        /// Идентификатор родительского объекта для присоединенного объекта.
        /// </summary>
        public int? ParentObjectId { get; set; }

        /// <summary>
        /// Идентификатор задания.
        /// </summary>
        public int? TaskId { get; set; }
    }
}
