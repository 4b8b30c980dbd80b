/*
 * Attribute that can only be placed on parameters; it carries no data.
 */
using System;

namespace Welletec.Plm.AppServer.Contracts.Core
{
    [AttributeUsage(AttributeTargets.Parameter)]
    public class ComExportByRefAttribute : Attribute
    {
        public ComExportByRefAttribute()
        {
        }
    }
}
