using AppServer.Contracts.Enums.Workflow;

namespace AppServer.Contracts.DTO.Workflow
{
    /// <summary>
    /// Value has meaning only together with Type, its unit.
    /// </summary>
    public sealed class UpdateQuorum
    {
        /// <summary>
        /// Количество для кворума.
        /// </summary>
        public int Value { get; set; }

        /// <summary>
        /// Единица измерения кворума.
        /// </summary>
        public QuorumUnits Type { get; set; }
    }
}
