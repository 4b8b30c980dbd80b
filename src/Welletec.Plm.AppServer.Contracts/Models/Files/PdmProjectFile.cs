/*
 * Wraps a PdmFile for use inside a project. It takes its id and document id from the wrapped file
 * and adds its own project id, new path, read-only flag, properties and status flags.
 */
using System;
using System.Runtime.Serialization;

namespace Welletec.Plm.AppServer.Contracts.Models
{
    [DataContract]
    public class PdmProjectFile : IPdmFile
    {
        [DataMember(Name = "base", IsRequired = true)]
        public PdmFile Base { get; set; }
        
        /// <summary>
        /// Id and DocumentId read through Base, so they throw NullReferenceException until Base is
        /// set, as after the parameterless constructor.
        /// </summary>
        public int Id => Base.Id;

        public int DocumentId => Base.DocumentId;

        [DataMember(Name = "projectId")]
        public int ProjectId { get; set; }

        [DataMember(Name = "newPath")]
        public FilePath NewPath { get; set; }

        /// <summary>
        /// A non-null NewPath takes precedence; otherwise the wrapped file's path is returned.
        /// </summary>
        public FilePath Path => NewPath != null ? NewPath : Base.Path;

        [DataMember(Name = "isReadOnly")]
        public bool IsReadOnly { get; set; }

        [DataMember(Name = "properties")]
        public FileProperties Properties { get; set; }

        /// <summary>
        /// Признак, вычисляющий имя файла на сервере.
        /// </summary>
        [DataMember(Name = "forceUniqueName")]
        public bool ForceUniqueName { get; set; }

        public PdmProjectFile()
        {
        }

        public PdmProjectFile(PdmFile file)
        {
            Base = file ?? throw new ArgumentNullException(nameof(file));
        }

        [DataMember(Name = "status")]
        public FileStatus Status { get; set; }
        
        /// <summary>
        /// Flags for whether the file is new, deleted or preloaded, serialized under "status".
        /// </summary>
        [DataContract]
        public class FileStatus
        {
            /// <summary>
            /// Является ли бинарный файл новым
            /// </summary>
            [DataMember(Name = "isNew")]
            public bool IsNew { get; set; }

            [DataMember(Name = "isDeleted")]
            public bool IsDeleted { get; set; }

            [DataMember(Name = "isPreloaded")]
            public bool IsPreloaded { get; set; }
        }
    }
    
}
