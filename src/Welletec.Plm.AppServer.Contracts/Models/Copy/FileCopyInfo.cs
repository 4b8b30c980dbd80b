/*
 * Pairs an original and a new FilePath for one copied file; Deconstruct lets callers write var
 * (source, destination) = info to unpack both paths.
 */
using System.Runtime.Serialization;

namespace Welletec.Plm.AppServer.Contracts.Models
{
    [DataContract]
    public class FileCopyInfo
    {
        [DataMember]
        public FilePath OriginalFilePath { get; set; }

        [DataMember]
        public FilePath NewFilePath { get; set; }

        public void Deconstruct(out FilePath source, out FilePath destination)
        {
            source = OriginalFilePath;
            destination = NewFilePath;
        }
    }
}
