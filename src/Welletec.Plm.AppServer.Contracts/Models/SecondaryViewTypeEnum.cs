/*
 * Three combinable view-type bits; no member equals 0, so an empty set has no name.
 */
using System;

namespace Welletec.Plm.AppServer.Contracts.Models {
    [Flags]
    public enum SecondaryViewTypeEnum {
        PdmAltView  = 0b_0000_0001,
        BoAltView   = 0b_0000_0010,
        LinkAltView = 0b_0000_0100
    }
}
