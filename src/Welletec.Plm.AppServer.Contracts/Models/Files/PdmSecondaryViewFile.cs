using System.Runtime.Serialization;

namespace Welletec.Plm.AppServer.Contracts.Models
{
    /// <summary>
    /// Файл вторичного вида.
    /// </summary>
    [DataContract]
    public class PdmSecondaryViewFile : IPdmFile
    {
        /// <summary>
        /// IsReadOnly and ForceUniqueName are fixed to false and not serialized, the reverse of
        /// PdmFile, whose IsReadOnly is always true. Only the members marked DataMember travel on
        /// the wire.
        /// </summary>
        [DataMember(Name = "id")]
        public int Id { get; set; }

        [DataMember(Name = "linkId")]
        public int LinkId { get; set; }

        [DataMember(Name = "documentId")]
        public int DocumentId { get; set; }

        /// <summary>
        /// Идентификатор проекта.
        /// </summary>
        [DataMember(Name = "projectId")]
        public int ProjectId { get; set; }

        /// <summary>
        /// Путь к файлу.
        /// </summary>
        [DataMember(Name = "path")]
        public FilePath Path { get; set; }

        /// <summary>
        /// Информация о файле.
        /// </summary>
        [DataMember(Name = "properties")]
        public FileProperties Properties { get; set; }

        /// <summary>
        /// Доступность файла только для чтения.
        /// </summary>
        public bool IsReadOnly => false;

        /// <summary>
        /// Признак, вычисляющий имя файла на сервере.
        /// </summary>
        public bool ForceUniqueName => false;
    }
}
