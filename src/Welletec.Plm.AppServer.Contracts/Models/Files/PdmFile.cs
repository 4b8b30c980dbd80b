using System.Runtime.Serialization;

namespace Welletec.Plm.AppServer.Contracts.Models
{
    /// <summary>
    /// IsReadOnly is always true and has no DataMember, so it is not serialized and a sender cannot
    /// change it.
    /// </summary>
    [DataContract]
    public class PdmFile : IPdmFile
    {
        /// <summary>
        /// Идентификатор объекта файла.
        /// </summary>
        [DataMember(Name = "id")]
        public int Id { get; set; }

        /// <summary>
        /// Serialized as documentId. PdmProjectFile exposes this value through Base.
        /// </summary>
        [DataMember(Name = "documentId")]
        public int DocumentId { get; set; }

        /// <summary>
        /// Путь к файлу.
        /// </summary>
        [DataMember(Name = "path")]
        public FilePath Path { get; set; }

        /// <summary>
        /// Доступность файла только для чтения.
        /// </summary>
        public bool IsReadOnly => true;

        /// <summary>
        /// Информация о файле.
        /// </summary>
        [DataMember(Name = "properties")]
        public FileProperties Properties { get; set; }

        /// <summary>
        /// Признак, вычисляющий имя файла на сервере.
        /// </summary>
        [DataMember(Name = "forceUniqueName")]
        public bool ForceUniqueName { get; set; }
    }
}
