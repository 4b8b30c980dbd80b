/*
 * Marker attribute for methods only, with no data and no members of its own.
 */
using System;

namespace Welletec.Plm.AppServer.Contracts.Core
{
    [AttributeUsage(AttributeTargets.Method)]
    public class ComExportComPlusImpersonateAttribute : Attribute
    {
        public ComExportComPlusImpersonateAttribute()
        {
        }
    }
}
