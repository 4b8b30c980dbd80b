/*
 * Data contract enum whose only member is Default, equal to 0.
 */
using System.Runtime.Serialization;

namespace Welletec.Plm.AppServer.Contracts.Models {
    [DataContract]
    public enum ChangeTypeOptions {

        [EnumMember]
        Default = 0
    }
}
