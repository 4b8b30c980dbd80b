namespace AppServer.Contracts.DbAdministrator
{
    /// <summary>
    /// Статус проверки целостности файлового объекта.
    /// </summary>
    public enum FileArchiveCheckupStatus
    {
        /// <summary>
        /// Результат проверки не определен.
        /// </summary>
        None,
        /// <summary>
        /// Объект не найден в хранилище.
        /// </summary>
        ObjectNotFoundOnStorage,
        /// <summary>
        /// Объект не зарегистрирован в БД.
        /// </summary>
        ObjectNotRegistered,
        /// <summary>
        /// Найдено несоответствие метаданных объекта в БД и хранилище.
        /// </summary>
        ObjectMetadataMismatch,
        /// <summary>
        /// Метаданные объекта в БД и в хранилище совпадают.
        /// </summary>
        ObjectMetadataSynchronized,
        /// <summary>
        /// Ошибка во время проверки метаданных объекта в хранилище и в БД.
        /// </summary>
        MetadataCheckupError,
        /// <summary>
        /// Метаданные отсутствуют в хранилище.
        /// </summary>
        MissingMetadata,
        /// <summary>
        /// Ошибка формата файла метаданных в хранилище.
        /// </summary>
        InvalidMetadataFormat
    }
}
