using System;
using System.Runtime.Serialization;
using Welletec.Plm.AppServer.Contracts.Models;

namespace AppServer.Contracts.DTO.Files
{
    /// <summary>
    /// Запрос на загрузку файла вторичного вида.
    /// </summary>
    [DataContract]
    public class DownloadLinkSecondaryViewFileRequest
    {
        /// <summary>
        /// Идентификатор связки.
        /// </summary>
        [DataMember(Name = "linkId")]
        public int LinkId { get; set; }

        /// <summary>
        /// Идентификатор ревизии.
        /// </summary>
        [DataMember(Name = "revisionId")]
        public int RevisionId { get; set; }

        /// <summary>
        /// Свойства файла.
        /// </summary>
        [DataMember(Name = "properties")]
        public FileProperties Properties { get; set; }
    }

    /// <summary>
    /// Запрос на загрузку файла вторичного вида.
    /// </summary>
    [DataContract]
    public class DownloadSecondaryViewFileRequest
    {
        /// <summary>
        /// Идентификатор последней ревизии файла вторичного вида.
        /// </summary>
        [DataMember(Name = "revisionId")]
        public int RevisionId { get; set; }

        /// <summary>
        /// Свойства файла.
        /// </summary>
        [DataMember(Name = "properties")]
        public FileProperties Properties { get; set; }
    }

    /// <summary>
    /// Запрос на загрузку последней ревизии файла вторичного вида.
    /// </summary>
    [DataContract]
    public class DownloadBoSecondaryViewFileRequest
    {
        /// <summary>
        /// Идентификатор версии объекта.
        /// </summary>
        [DataMember(Name = "versionId")]
        public int VersionId { get; set; }

        /// <summary>
        /// Идентификатор последней ревизии файла вторичного вида.
        /// </summary>
        [DataMember(Name = "revisionId")]
        public int RevisionId { get; set; }

        /// <summary>
        /// Код объекта (не идентификатор).
        /// </summary>
        [DataMember(Name = "code")]
        public string Code { get; set; }
    }

    /// <summary>
    /// Ответ на запрос загрузки ревизии файла вторичного вида. 
    /// </summary>
    [DataContract]
    public class DownloadSecondaryViewFileResponse
    {
        /// <summary>
        /// Идентификатор запроса на загрузку.
        /// Предоставляется в случае, если файл доступен на файловом сервере напрямую.
        /// </summary>
        [DataMember(Name = "downloadId")]
        public Guid? DownloadId { get; set; }

        /// <summary>
        /// Свойства файла.
        /// </summary>
        [DataMember(Name = "file")]
        public PdmSecondaryViewFile File { get; set; }
    }

    /// <summary>
    /// Передаваемые данные для загрузки файла.
    /// </summary>
    [DataContract]
    public class PdmFileUpload
    {
        /// <summary>
        /// Идентификатор файла.
        /// </summary>
        [DataMember(Name = "fileId")]
        public int FileId { get; set; }

        /// <summary>
        /// Путь до файла
        /// </summary>
        [DataMember(Name = "filePath")]
        public FilePath FilePath { get; set; }

        /// <summary>
        /// Свойства файла
        /// </summary>
        [DataMember(Name = "fileProperties")]
        public FileProperties FileProperties { get; set; }

        /// <summary>
        /// Файл, сохраняемый в БД.
        /// </summary>
        [DataMember(Name = "file")]
        public PdmFile File { get; set; }
    }

    /// <summary>
    /// Wraps only a secondary-view file. Unlike PdmFileUpload, it has no separate path or
    /// properties, just those inside File.
    /// </summary>
    [DataContract]
    public class SecondaryViewFileUpload
    {
        /// <summary>
        /// Файл, сохраняемый в БД.
        /// </summary>
        [DataMember(Name = "file")]
        public PdmSecondaryViewFile File { get; set; }
    }

    /// <summary>
    /// Extends PdmFileUpload. Its projectId and documentId serialize alongside the inherited
    /// fileId, filePath, fileProperties and file members.
    /// </summary>
    [DataContract]
    public class PdmProjectFileUpload : PdmFileUpload
    {
        /// <summary>
        /// Идентификатор проекта.
        /// </summary>
        [DataMember(Name = "projectId")]
        public int ProjectId { get; set; }

        /// <summary>
        /// Id Документ
        /// </summary>
        [DataMember(Name = "documentId")]
        public int DocumentId { get; set; }
    }

    /// <summary>
    /// Контракт для загрузки файла по идентификатору.
    /// </summary>
    [DataContract]
    public class SimpleDownloadFileRequest
    {
        /// <summary>
        /// Идентификатор файла
        /// </summary>
        [DataMember(Name = "documentId")]
        public int DocumentId { get; set; }

        /// <summary>
        /// Путь до файла, только для бинарных данных
        /// </summary>
        [DataMember(Name = "path")]
        public FilePath Path { get; set; }
    }

    /// <summary>
    /// Unlike the other contracts here, it has no DataContract attribute or explicit member names,
    /// so the wire names follow the serializer's defaults.
    /// </summary>
    public class UploadFileRequest
    {
        /// <summary>
        /// Kept as text; this type does not fix its format.
        /// </summary>
        public string Checksum { get; set; }

        /// <summary>
        /// long allows sizes above the int limit of 2,147,483,647.
        /// </summary>
        public long Size { get; set; }

        /// <summary>
        /// The content must travel as text, since the property is a string.
        /// </summary>
        public string UploadData { get; set; } 
    }
}
