namespace Welletec.Plm.AppServer.Contracts.Models {
    /// <summary>
    /// Every member is get-only. Id and DocumentId refer to different tables, so one cannot stand
    /// in for the other.
    /// </summary>
    public interface IPdmFile {

        /// <summary>
        /// Идентификатор файла (таблица PDM$FILEVERSIONS)
        /// </summary>
        int Id { get; }

        /// <summary>
        /// Идентификатор карточки (таблица PDM$DOCVERSIONS)
        /// </summary>
        int DocumentId { get; }

        /// <summary>
        /// Путь к файлу
        /// </summary>
        FilePath Path { get; }

        /// <summary>
        /// Признак, способен ли файл быть доступным только для чтения
        /// </summary>
        bool IsReadOnly { get; }

        /// <summary>
        /// Дополнительные свойства файла
        /// </summary>
        FileProperties Properties { get; }

        /// <summary>
        ///  Следует ли гарантировать уникальность имени файла на диске (true) или разрешить перезапись (false)
        /// </summary>
        bool ForceUniqueName { get; }
    }
}
