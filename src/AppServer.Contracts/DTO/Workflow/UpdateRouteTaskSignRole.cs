namespace AppServer.Contracts.DTO.Workflow
{
    /// <summary>
    /// SignRoleId is nullable, so a section can be present yet carry no role.
    /// </summary>
    public sealed class UpdateRouteTaskSignRole
    {
        /// <summary>
        /// Роль подписи (идентификатор).
        /// </summary>
        public int? SignRoleId { get; set; }
    }
}
