using System;
using AppServer.Contracts.Enums.Workflow;

namespace AppServer.Contracts.DTO.Workflow
{
    /// <summary>
    /// All fields are optional. TimeLimit counts days while PlanEnd is an absolute date.
    /// FromBpStrat may stay null even when TimeConstraint is set.
    /// </summary>
    public sealed class UpdateRouteTaskTerm
    {
        /// <summary>
        /// Срок выполнения в днях.
        /// </summary>
        public int? TimeLimit { get; set; }

        /// <summary>
        /// Плановая дата завершения.
        /// </summary>
        public DateTime? PlanEnd { get; set; }

        /// <summary>
        /// АМ-бюджет.
        /// </summary>
        public int? TimeConstraint { get; set; }

        /// <summary>
        /// Точка отсчета АМ-бюджета
        /// (параметр может быть NULL).
        /// </summary>
        public LimitPointTypes? FromBpStrat { get; set; }
    }
}
