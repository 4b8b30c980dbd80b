/*
 * Flags for making a new version, sent as a data contract; unlike CreateCopyOptions, bit 8 is
 * IgnoreProjectRootStatus and IgnoreMetadataSettings is 16, so members with the same name do not
 * share values across the two enums.
 */
using System;
using System.Runtime.Serialization;

namespace Welletec.Plm.AppServer.Contracts.Models {

    [Flags]
    [DataContract]
    public enum NewVersionOptions {

        [EnumMember]
        Default                     = 0,
        
        [EnumMember]
        InheritAccessRights         = 0b_0000_0001,
        
        [EnumMember]
        IgnoreAlternativeView       = 0b_0000_0010,
        
        [EnumMember]
        IgnoreChildrenLinks         = 0b_0000_0100,
        
        [EnumMember]
        IgnoreProjectRootStatus     = 0b_0000_1000,

        [EnumMember]
        IgnoreMetadataSettings      = 0b_0001_0000
    }
}
