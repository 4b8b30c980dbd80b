/*
 * Flags with a single option bit, RestoreFullPath (1); Default sets none.
 */
using System;

namespace Welletec.Plm.AppServer.Contracts.Models {
    [Flags]
    public enum ExtractFileToTempOptions {
        Default = 0,
        RestoreFullPath = 0b_0001
    }
}
