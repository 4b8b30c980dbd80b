/*
 * Marker attribute without data, allowed on methods and properties, with no members of its own.
 */
using System;

namespace Welletec.Plm.AppServer.Contracts.Core
{
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property)]
    public class ComExportIgnoreAttribute : Attribute
    {
        public ComExportIgnoreAttribute()
        {
        }
    }
}
