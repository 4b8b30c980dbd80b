/*
 * Data contract with a source id, product and state strings, and a list of original and new path
 * pairs for the files to copy.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Welletec.Plm.AppServer.Contracts.Models
{
    [DataContract]
    public class CopyInfo
    {
        [DataMember]
        public int SourceId { get; set; }

        [DataMember]
        public string Product { get; set; }

        [DataMember]
        public string State { get; set; }

        [DataMember]
        public List<FileCopyInfo> FileCopyList { get; set; }
    }
}
