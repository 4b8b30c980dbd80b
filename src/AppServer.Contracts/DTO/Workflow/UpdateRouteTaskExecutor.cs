namespace AppServer.Contracts.DTO.Workflow
{
    /// <summary>
    /// Per the property comments, exactly one of PostId, UserId and RoleId should be non-null, yet
    /// the setters accept any combination.
    /// </summary>
    public sealed class UpdateRouteTaskExecutor
    {
        /// <summary>
        /// Ид внутреннего исполнителя: должность.
        /// Если указан postId,userId и roleId должны быть null.
        /// </summary>
        public int? PostId { get; set; }

        /// <summary>
        /// Ид внутреннего исполнителя: сотрудник.
        /// Если указан userId,postId и roleId должны быть null.
        /// </summary>
        public int? UserId { get; set; }

        /// <summary>
        /// Ид внутреннего исполнителя: функциональная роль.
        /// Если указан roleId,userId и postId должны быть null.
        /// </summary>
        public int? RoleId { get; set; }
    }
}
