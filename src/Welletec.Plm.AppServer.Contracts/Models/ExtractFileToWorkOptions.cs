/*
 * Bit flags for extracting a file to a work location; options combine by OR, e.g. ReadOnly |
 * NoLock is 16 + 8 = 24.
 */
using System;
using System.ComponentModel;

namespace Welletec.Plm.AppServer.Contracts.Models {

    [Flags]
    public enum ExtractFileToWorkOptions {

        Default                     = 0,
        ViewMode                    = 0b_0000_0001,
        WorkDir                     = 0b_0000_0010,
        NoLock                      = 0b_0000_1000,
        ReadOnly                    = 0b_0001_0000,
        /// <summary>
        /// AlwaysRewrite (64) and NotRewrite (128) are separate bits, so one value can carry both.
        /// </summary>
        AlwaysRewrite               = 0b_0100_0000,
        NotRewrite                  = 0b_1000_0000,

        [Obsolete("Аналогичное поведение реализовано по умочланию")]
        DynamicStructure            = 0b_0001_0000_0000,
        AllowLoadFromDifferentCheckout = 0b00_0010_0000_0000,

        CheckOnlyFileModifiedDate = 0b00_0100_0000_0000,
    }
}
