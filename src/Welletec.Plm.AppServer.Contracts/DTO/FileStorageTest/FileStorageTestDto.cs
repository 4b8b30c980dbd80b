/*
 * Per-file record from a file storage check. Registered values such as description, type, product,
 * version, revision, checksum, size and content Guid sit beside a measured checksum and size taken
 * from storage, an error code and error text, and metadata read from storage.
 * CheckupStorageResponse wraps a list of these records.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Welletec.Plm.AppServer.Contracts.DTO.FileStorageTest
{
    [DataContract]
    public class FileStorageTestDto
    {
        [DataMember(Name = "id")]
        public int Id { get; set; }

        [DataMember(Name = "description")]
        public string Description { get; set; }

        [DataMember(Name = "typeName")]
        public string TypeName { get; set; }

        [DataMember(Name = "product")]
        public string Product { get; set; }

        [DataMember(Name = "version")]
        public string Version { get; set; }

        [DataMember(Name = "revisionNumber")]
        public string RevisionNumber { get; set; }

        [DataMember(Name = "checksum")]
        public long Checksum { get; set; }

        /// <summary>
        /// The encryption flag is an int, not a bool, and the serialized name isEncypted must match
        /// clients exactly, so keep both as written.
        /// </summary>
        [DataMember(Name = "isEncypted")]
        public int IsEncypted { get; set; }

        [DataMember(Name = "size")]
        public long Size { get; set; }

        [DataMember(Name = "contentGuid")]
        public Guid? ContentGuid { get; set; }

        [DataMember(Name = "contentType")]
        public int ContentType { get; set; }

        /// <summary>
        /// Nullable, unlike Checksum, so a missing measured value can be told apart from a checksum
        /// of zero.
        /// </summary>
        [DataMember(Name = "actualChecksum")]
        public long? ActualChecksum { get; set; }

        [DataMember(Name = "actualSize")]
        public long? ActualSize { get; set; }

        [DataMember(Name = "storageCheckError")]
        public string StorageCheckError { get; set; }

        [DataMember(Name = "pathOnStorage")]
        public string PathOnStorage { get; set; }

        [DataMember(Name = "errorCode")]
        public int ErrorCode { get; set; }

        [DataMember(Name = "error")]
        public string Error { get; set; }

        [DataMember(Name = "metadataOnStorage")]
        public string MetadataOnStorage { get; set; }

        [DataMember(Name = "metadataDescription")]
        public string MetadataDescription { get; set; }
    }

    [DataContract]
    public class CheckupStorageResponse
    {
        /// <summary>
        /// Starts as an empty list, so a response with no files serializes as an empty array rather
        /// than null.
        /// </summary>
        [DataMember(Name = "files")]
        public List<FileStorageTestDto> Files { get; set; } = new List<FileStorageTestDto>();
    }
}
