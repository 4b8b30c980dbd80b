/*
 * Requests a state change for a stage or subflow, carrying the target state as an enum value and a
 * free-text reason or comment.
 */
using AppServer.Contracts.Enums.Workflow;

namespace AppServer.Contracts.DTO.Workflow
{
    public sealed class UpdateStateStageOrSubFlow
    {
        /// <summary>
        /// Состояние.
        /// </summary>
        public UpdateStateStageOrSubFlowTypes NewState { get; set; }

        /// <summary>
        /// Причина/комментарий.
        /// </summary>
        public string Comment { get; set; }
    }
}
