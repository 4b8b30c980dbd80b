/*
 * Serializable bundle of an object's id, type name, product, version number and state name; all
 * are strings except the integer id.
 */
using System.Runtime.Serialization;

namespace Welletec.Plm.AppServer.Contracts.Models
{
    [DataContract]
    public class NewObjectProperties
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string TypeName { get; set; }

        [DataMember]
        public string Product { get; set; }

        [DataMember]
        public string VersionNumber { get; set; }

        [DataMember]
        public string StateName { get; set; }
    }
}
