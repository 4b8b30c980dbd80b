/*
 * Data contract carrying a task's planned schedule: start and finish times plus duration and work
 * as doubles. The names map to camel-case keys for serialization.
 */
using System;
using System.Runtime.Serialization;

namespace Welletec.Plm.AppServer.Contracts.DTO.Workflow
{
    [DataContract]
    public class PlanParameter
    {
        [DataMember(Name = "taskId")]
        public int TaskId { get; set; }

        [DataMember(Name = "planStartDate")]
        public DateTime PlanStartDate { get; set; }

        [DataMember(Name = "planFinishDate")]
        public DateTime PlanFinishDate { get; set; }

        /// <summary>
        /// Neither duration nor work states a unit here, so callers on both sides must agree on
        /// one.
        /// </summary>
        [DataMember(Name = "planDuration")]
        public double PlanDuration { get; set; }

        [DataMember(Name = "planWork")]
        public double PlanWork { get; set; }
    }
}
