/*
 * Declares a WCF service contract for database administration. Each method carrying
 * OperationContract becomes a remote operation: its parameters go in the request, and its return
 * value and any out parameters come back in the reply. The interface holds no state and sets no
 * call order of its own. Some operations get a different wire name through the Name property, many
 * are tagged with the project's InWebApi and ComExport attributes, and the closing regions keep
 * operations that are marked Obsolete but still exposed.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.ServiceModel;
using Welletec.Plm.AppServer.Contracts.Attributes;
using Welletec.Plm.AppServer.Contracts.DTO.Backup;
using Welletec.Plm.AppServer.Contracts.Core;
using Welletec.Plm.AppServer.Contracts.DTO.FileStorageTest;
using System.Collections.Generic;

namespace Welletec.Plm.AppServer.Contracts
{
    /// <summary>
    /// ServiceContract makes the interface a WCF contract. The Guid attribute fixes its COM
    /// interface identifier, so changing that value breaks COM clients built against the old one.
    /// </summary>
    [ServiceContract]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1053:StaticHolderTypesShouldNotHaveConstructors")]
    [Guid("4D92D884-AFD1-4F82-906A-33DC281C3930")]
    [ComExportInterface("IDbAdministrator")]
    public interface IDbAdministratorContract
    {
        /// <summary>
        /// Name sets the operation's wire name to DbAdmin_GetDbProperties. Renaming the C# method
        /// leaves the wire name as it is, but changing Name breaks callers that use the old one.
        /// </summary>
        [OperationContract(Name = "DbAdmin_GetDbProperties")]
        TableResult GetDbProperties();

        /// <summary>
        /// Returns a DataTable rather than a TableResult, under its own wire name. Unlike
        /// GetDbProperties it is marked ComExportIgnore.
        /// </summary>
        [ComExportIgnore]
        [OperationContract(Name = "DbAdmin_GetDatabaseProperties")]
        DataTable GetDatabaseProperties();

        /// <summary>
        /// The result is typed object, so its concrete type travels with the value and must be one
        /// the serializer can resolve. The credentials are plain string parameters.
        /// </summary>
        [OperationContract]
        [ComExportComPlusImpersonate]
        object ConnectToDb(string dbName, string userName, string password);

        /// <summary>
        /// Both the parameter name and its value are strings, so a caller must format any typed
        /// value as text before sending it.
        /// </summary>
        [OperationContract]
        void SetDbProperty(string stParamName, string stParamValue);

        /// <summary>
        /// The date bounds are typed object rather than DateTime, so a caller can pass values other
        /// than dates. Category and operation are integers here, while OpenJournal2 takes string
        /// masks.
        /// </summary>
        [OperationContract]
        TableResult OpenJournal(int category, object dtStart, object dtEnd, string obj, string users, int operation);

        /// <summary>
        /// Same journal query as OpenJournal but filtered by string masks for objects, users and
        /// operations, with no category. Only this variant is tagged InWebApi.
        /// </summary>
        [OperationContract]
        [InWebApi]
        TableResult OpenJournal2(object dateStart, object dateEnd, string objectMask, string users, string operations);

        [OperationContract]
        void ClearJournal();

        /// <summary>
        /// The count is typed object, so the type of the value sent is not fixed by the signature.
        /// </summary>
        [OperationContract]
        void TruncateJournal(object count);

        [OperationContract]
        TableResult GetActorList();

        [OperationContract]
        TableResult GetFileArchives();

        [OperationContract]
        int GetFileCountOnArchive(int archId);

        [OperationContract]
        TableResult GetFilesForTest(int archId);

        /// <summary>
        /// Returns a flag and also fills oldSize and newSize. WCF carries the out values in the
        /// reply, so a caller gets both sizes in the same round trip.
        /// </summary>
        [OperationContract]
        bool RepareArchMap(int archId, out Int64 oldSize, out Int64 newSize);

        [OperationContract]
        void DelFileArchive(string name);

        [OperationContract]
        TableResult GetFANetDir();

        /// <summary>
        /// Takes a cluster size along with the archive id and returns a 64-bit count.
        /// </summary>
        [OperationContract]
        Int64 SpaceUsed(int archId, int clusterSize);

        [OperationContract]
        TableResult GetFileArchiveInfo(int archId);

        [OperationContract]
        int GetFileCountOnStorage(int storageId);

        [OperationContract]
        int GetAltViewCountOnStorage(int storageId);


        /// <summary>
        /// Предназначена для ремонта информации по размеру и переконтрольной сумме файла
        /// </summary>
        /// <param name="fileId">идентфикатор файла</param>
        /// <param name="newSize">новый размер</param>
        /// <param name="newCrc">новая переконтрольная сумма</param>
        [OperationContract]
        void RepareFileInfo(int fileId, Int64 newSize, Int64 newCrc);

        /// <summary>
        /// Пробегает по все файлам в хранилке на предмет их корректности
        /// </summary>
        /// <param name="storageId">Id файлового хранилища</param>
        /// <param name="shouldCheckMetadata">Проверять ли метаданные на соответствие разрешенным типам файлов. 
        /// Если указано false, то метаданные будут пропущены.</param>
        /// <param name="shouldUpdateMetadata">Обновлять ли метаданные файлов, размер и контрольная сумма которых не совпали.
        /// Если указано false, то метаданные обновлены не будут.</param>
        /// <returns>Набор данных, представляющий собой таблицу:
        /// Id - id файла
        /// Path - путь к файлу
        /// FileName - имя файла
        /// FileDate - дата создания
        /// Err - код ошибки
        /// Message - сообщение об ошибке</returns>
        [OperationContract]
        TableResult RunFileStorageTest(int storageId, bool shouldCheckMetadata, bool shouldUpdateMetadata);

        /// <summary>
        /// Пробегает по все файлам в хранилке на предмет их корректности.
        /// Метаданные не проверяются.
        /// </summary>
        /// <param name="storageId">Id файлового хранилища</param>
        [OperationContract(Name = "RunFileStorageTest_Internal")]
        [InWebApi]
        [ComExportIgnore]
        List<FileStorageTestDto> RunFileStorageTest(int storageId);

        /// <summary>
        /// Обновляет метаданные файлов, размер и контрольная сумма которых не совпали.
        /// Метод является транзакционным - в случае ошибки при обработке хотя бы одного файла транзакция целиком откатывается.
        /// </summary>
        /// <param name="storageId">Id файлового хранилища</param>
        /// <param name="files">Файлы, метаданные которых необходимо обновить.</param>
        /// <returns>Результат обновления метаданных для файлов</returns>
        [OperationContract]
        [InWebApi]
        [ComExportIgnore]
        List<UpdateMetadataOutputDto> UpdateFilesMetadata(int storageId, List<UpdateMetadataInputDto> files);

        /// <summary>
        /// The storage id comes first here, while DeleteJunkFilesFromStorage takes it last. Callers
        /// must keep the positional order of each operation.
        /// </summary>
        [OperationContract]
        [InWebApi]
        TableResult CleanupBrokenLinks(int storageId, object[] files);

        /// <summary>
        /// The file list comes before the storage id, the reverse of CleanupBrokenLinks.
        /// </summary>
        [OperationContract]
        [InWebApi]
        TableResult DeleteJunkFilesFromStorage(object[] fileDataList, int storageId);

        /// <summary>
        /// Takes only a file list, with no storage id, unlike the two operations before it.
        /// </summary>
        [OperationContract]
        [InWebApi]
        TableResult UpdateMetadataFilesOnStorage(object[] fileDataList);

        /// <summary>
        /// Works like RepareArchMap, but for a file storage: the flag plus the two out sizes come
        /// back in one reply.
        /// </summary>
        [OperationContract]
        bool RepareStorageFreeSpace(int storageId, out Int64 oldSize, out Int64 newSize);

        [OperationContract]
        TableResult GetFileLocation(long fileSize);

        /// <summary>
        /// useDate and useLimit switch the date range and the size limit on or off. DateTime is a
        /// value type, so both dates must be sent even when useDate is false. sizeComparison is
        /// passed as text.
        /// </summary>
        [OperationContract]
        TableResult GetFilesFromArchive(int archId, string fileName, bool useDate, DateTime dateStart, DateTime dateEnd, bool useLimit, string sizeComparison, long limitSize);
     
        /// <summary>
        /// Same filter set as GetFilesFromArchive, keyed by storage id instead of archive id.
        /// </summary>
        [OperationContract]
        TableResult GetFilesFromStorage(int storageId, string fileName, bool useDate, DateTime dateStart, DateTime dateEnd, bool useLimit, string sizeComparison, long limitSize);

        /// <summary>
        /// Same filter set again, with no location id.
        /// </summary>
        [OperationContract]
        TableResult GetFilesFromDb(string fileName, bool useDate, DateTime dateStart, DateTime dateEnd, bool useLimit, string sizeComparison, long limitSize);

        /// <summary>
        /// The size filter here has no on/off flag: the comparison sign and size are always part of
        /// the call.
        /// </summary>
        [OperationContract]
        TableResult GetSecondaryViewsFromDb(string sizeComparisonSign, long size);

        /// <summary>
        /// Same size filter as GetSecondaryViewsFromDb, limited to one storage id.
        /// </summary>
        [OperationContract]
        TableResult GetSecondaryViewsFromStorage(int storageId, string sizeComparisonSign, long size);

        /// <summary>
        /// Moves a single file by numeric id. The operations that follow take batches as object
        /// arrays and name storages by GUID string.
        /// </summary>
        [OperationContract]
        void MoveFileToDb(int fileId, string fileName);

        /// <summary>
        /// Only the target storage GUID is given. The source side is the database.
        /// </summary>
        [OperationContract]
        void MoveFileFromDbToStorage(object[] fileDataList, string targetStorageGuid);

        /// <summary>
        /// Only the source storage GUID is given. The target side is the database.
        /// </summary>
        [OperationContract]
        void MoveFileFromStorageToDb(object[] fileDataList, string sourceStorageGuid);

        /// <summary>
        /// Only a target storage GUID is given, although both ends are storages.
        /// </summary>
        [OperationContract]
        void MoveFileFromStorageToStorage(object[] fileDataList, string targetStorageGuid);

        [OperationContract]
        void MoveFileFromArchiveToStorage(object[] fileDataList, string targetStorageGuid);

        [OperationContract]
        void MoveSecondaryViewFromDbToStorage(object[] secondaryViewsData, string targetStorageGuid);

        [OperationContract]
        void MoveSecondaryViewFromStorageToDb(object[] secondaryViewsData, string sourceStorageGuid);

        /// <summary>
        /// For secondary views, storage-to-storage moves take both the source and the target GUID,
        /// unlike MoveFileFromStorageToStorage.
        /// </summary>
        [OperationContract]
        void MoveSecondaryViewFromStorageToStorage(object[] secondaryViewsData, string sourceStorageGuid, string targetStorageGuid);

        [OperationContract]
        TableResult GetLockInfo();

        /// <summary>
        /// Возвращает набор объектов, документов, на которые пользователь поставил аппаратную блокировку
        /// </summary>
        [OperationContract(Name = "DbAdmin_GetLockedObjects")]
        TableResult GetLockedObjects(int lockId);

        /// <summary>
        /// Takes the same lockId as GetLockedObjects, for files rather than objects.
        /// </summary>
        [OperationContract]
        TableResult GetLockedFiles(int lockId);

        /// <summary>
        /// Отключить объект или файловый документ
        /// </summary>
        [OperationContract]
        void UndoCheckOut(int lockId);

        [OperationContract]
        int GetCurrentUID();

        /// <summary>
        /// Возвращает активность ОС и БД
        /// </summary>
        [OperationContract]
        [InWebApi]
        TableResult GetActivity();

        /// <summary>
        /// Ends activity by process id and user id. KillSessions instead takes string suffixes of
        /// session names.
        /// </summary>
        [OperationContract]
        void KillActivity(int processId, int userId);

        /// <summary> Завершает сессии подключения к PLM, заканчивающиеся на указанные суффиксы имен сессии </summary>
        /// <param name="dbSessionIds">Массив суффиксов имен сессии подключения к PLM, по которым производится завершение сессий. Не может быть пустым.</param>
        [OperationContract]
        [InWebApi]
        void KillSessions(string[] dbSessionIds);

        /// <summary>
        /// Резервное копирование хранилища
        /// </summary>
        /// <param name="fileStorageGuid">Идентификатор резервируемого хранилища</param>
        /// <param name="typeFilter">Фильтр, по которому будет производиться резервное копирование типов файлов</param>
        /// <returns>Возвращает guid ресурса на сервере</returns>
        [InWebApi]
        [ComExportIgnore]
        [OperationContract]
        Guid CreateStorageBackup(Guid fileStorageGuid, string typeFilter);

        /// <summary>
        /// Проверка состояния архива с результатами резервного копирования
        /// </summary>
        /// <param name="fileStorageGuid">Идентификатор резервируемого хранилища</param>
        /// <param name="backupId">Идентификатор резервного копирования</param>
        [InWebApi]
        [OperationContract]
        [ComExportIgnore]
        BackupStatusResponse CheckStorageBackupStatus(Guid fileStorageGuid, Guid backupId);

        /// <summary>
        /// Полное резервное копирование сервера
        /// </summary>
        /// <param name="backupName"> Имя файла резервной копии </param>
        /// <param name="backupPath"> Путь для сохранения резервной копии </param>
        /// <returns> Строковый идентификатор сохраненной резервной копии </returns>
        [InWebApi]
        [ComExportIgnore]
        [OperationContract]
        string CreateFullBackup(string backupName, string backupPath);

        /// <summary>
        /// Проверка состояния резервной копии
        /// </summary>
        /// <param name="backupId"> Идентификатор резервной копии </param>
        /// <returns> Объект, описывающий результат операции </returns>
        [InWebApi]
        [ComExportIgnore]
        [OperationContract]
        FullBackupStatusResponse CheckFullBackupStatus(string backupId);

        /// <summary>
        /// Reads the replacement pairs that NewRlReplaceChar, DelRlReplaceChar and
        /// UpdateRlReplaceChar maintain.
        /// </summary>
        [OperationContract]
        TableResult ReadRlReplaceChar();

        [OperationContract]
        TableResult SameStkeyattrList();

        /// <summary>
        /// Adds a pair mapping stFrom to stTo.
        /// </summary>
        [OperationContract]
        void NewRlReplaceChar(string stFrom, string stTo);

        /// <summary>
        /// A pair is removed by its stFrom value alone, so stFrom acts as the key of each pair.
        /// </summary>
        [OperationContract]
        void DelRlReplaceChar(string stFrom);

        /// <summary>
        /// stFrom names the existing pair, and stFromNew and stTo give its replacement key and
        /// value. Renaming the key and changing the value happen in one call.
        /// </summary>
        [OperationContract]
        void UpdateRlReplaceChar(string stFrom, string stFromNew, string stTo);

        /// <summary>
        /// Reads the hash flag as an integer. ChangeHashFlag writes it with the same type.
        /// </summary>
        [OperationContract]
        int GetHashFlag();

        /// <summary>
        /// Takes no parameters and returns nothing, so a caller learns of completion only when the
        /// call returns or faults.
        /// </summary>
        [OperationContract]
        void RecalcHash();

        [OperationContract]
        void ChangeHashFlag(int flag);

        #region Sync module

        [OperationContract]
        bool IsUseSynch();

        [OperationContract]
        void ExitFromSynch();

        /// <summary>
        /// Same parameter types as SetSynchProperty. Only the third parameter name differs
        /// (propValue against propType), and readOnly is an integer rather than a bool.
        /// </summary>
        [OperationContract]
        void SetSynchProperties(string property, string value, int propValue, int readOnly);

        [OperationContract]
        void SetSynchProperty(string property, string value, int propType, int readOnly);

        [OperationContract]
        void CreateDPC(string name);

        /// <summary>
        /// Takes an organization id, while CreateDPC takes a name.
        /// </summary>
        [OperationContract]
        void UpdateDPC(int organizationId);

        [OperationContract]
        string GetFileLoadPath();

        [OperationContract]
        bool IsActiveSynchOrganization();

        /// <summary>
        /// Returns an int, the same type that the organization operations below take as
        /// organizationId.
        /// </summary>
        [OperationContract]
        int AddSynchOrganization(string name, bool isActive, string unloadPath);

        [OperationContract]
        void DelSynchOrganization(int organizationId);

        [OperationContract]
        TableResult GetSubsForUnload(int numPacket);

        /// <summary>
        /// Same packet number as GetSubsForUnload, plus the receiving organization's id.
        /// </summary>
        [OperationContract]
        TableResult GetSubsForUnloadOrg(int numPacket, int orgTo);

        [OperationContract]
        string GetConfUnloadPath(int organizationId);

        [OperationContract]
        void SetOrgProperties(int organizationId, bool isActive, string nameOrg, string unloadPath);

        /// <summary>
        /// Per-organization counterpart of SetSynchProperty, with the same value, type and
        /// read-only parameters.
        /// </summary>
        [OperationContract]
        void SetOrgProperty(int organizationId, string property, string value, int propType, int readOnly);

        [OperationContract]
        TableResult GetOrgProperties(int organizationId, int typeId);

        [OperationContract]
        TableResult GetConfigPool();

        [OperationContract]
        void RegUnloadConf(int organizationid);

        /// <summary>
        /// The procedure name and its parameters are both passed as plain strings.
        /// </summary>
        [OperationContract]
        TableResult GetSynchConfigTable(string procname, string parameters);

        #endregion

        [OperationContract]
        TableResult GetSpecCharSubstitutes();

        /// <summary>
        /// Saves the substitutes as an untyped object array, so the shape of each element is not
        /// fixed by the contract.
        /// </summary>
        [OperationContract]
        void SaveSpecCharSubstitutes(object[] specCharSubstitutes);

        /// <summary>
        /// Returns a string id, the same type that the rename, certificate and unregister
        /// operations take. The certificate travels as raw bytes.
        /// </summary>
        [OperationContract]
        string RegisterFileStorageService(string name, byte[] certificate);

        [OperationContract]
        void RenameFileStorageService(string id, string name);

        /// <summary>
        /// Replaces the certificate of a service registered through RegisterFileStorageService,
        /// addressed by its string id.
        /// </summary>
        [OperationContract]
        void ReplaceFileStorageServiceCertificate(string id, byte[] certificate);

        [OperationContract]
        void UnregisterFileStorageService(string id);

        [OperationContract]
        TableResult GetFileStorageServices();

        /// <summary>
        /// Returns an int and also sends back the storage GUID as an out string in the same reply.
        /// </summary>
        [OperationContract]
        int CreateFileStorage(string serviceId, string name, int capacity, out string guidStorage);

        /// <summary>
        /// This operation, ResizeFileStorage and DeleteFileStorage address a storage by string id,
        /// while GetFileStorageInfo takes an int.
        /// </summary>
        [OperationContract]
        void RenameFileStorage(string id, string newName);

        [OperationContract]
        void ResizeFileStorage(string id, int newCapacity);

        [OperationContract]
        TableResult GetFileStorageInfo(int id);

        [OperationContract]
        void DeleteFileStorage(string id);

        [OperationContract]
        TableResult GetFileStorages(string id);

        /// <summary>
        /// Converts a storage Guid to the integer id that the int-keyed storage operations take.
        /// </summary>
        [OperationContract]
        [InWebApi]
        [ComExportIgnore]
        int GetFileStorageId(Guid storageGuid);

        [OperationContract]
        TableResult GetJournalOperations();

        [OperationContract]
        string GetDatabaseGUID();

        #region Файловые архивы

        /// <summary>
        /// Obsolete makes callers that compile against this contract get a warning. Because
        /// OperationContract stays, the operation is still exposed. This region holds eight such
        /// operations.
        /// </summary>
        [Obsolete("Метод API устарел. Функциональность работы с сетевыми папками в качестве файловых архивов не поддерживается.")]
        [OperationContract]
        int NewFileArchive(string name, string netDir, int folders, int subFolders, int files, int clusterSize, int maxSize);

        [Obsolete("Метод API устарел. Функциональность работы с сетевыми папками в качестве файловых архивов не поддерживается.")]
        [OperationContract]
        void UpdateFileArchive(string name, string newName, string netDir, int folders, int subFolders, int files, int clusterSize, int maxSize);

        [Obsolete("Метод API устарел. Функциональность работы с сетевыми папками в качестве файловых архивов не поддерживается.")]
        [OperationContract]
        long GetFreeSpaceOnArchive(int archId);

        [Obsolete("Метод API устарел. Функциональность работы с сетевыми папками в качестве файловых архивов не поддерживается.")]
        [OperationContract]
        TableResult GetFilesOnArchive(int archId);

        [Obsolete("Метод API устарел. Функциональность работы с сетевыми папками в качестве файловых архивов не поддерживается.")]
        [OperationContract]
        TableResult GetFileLocationOnArchive(int archId);

        [Obsolete("Метод API устарел. Функциональность работы с сетевыми папками в качестве файловых архивов не поддерживается.")]
        [OperationContract]
        TableResult CheckFreeSpace();

        [Obsolete("Метод API устарел. Функциональность работы с сетевыми папками в качестве файловых архивов не поддерживается.")]
        [OperationContract]
        TableResult GetFileArchivesSummary(string fileName, bool useDate, DateTime dateStart, DateTime dateEnd, bool useLimit, string sizeComparison, long limitSize);

        [Obsolete("Метод API устарел. Функциональность работы с сетевыми папками в качестве файловых архивов не поддерживается.")]
        [OperationContract]
        void MoveFileToArchive(int fileId, int archId, string fileName, long fileSize);

        #endregion

        #region Работа с зашифрованными файлами

        /// <summary>
        /// The three operations in this region are Obsolete but still exposed as operations.
        /// </summary>
        [Obsolete("Метод API устарел. Функциональность работы с зашифрованными файлами не поддерживается.")]
        [OperationContract]
        TableResult GetCryptedFiles();

        [Obsolete("Метод API устарел. Функциональность работы с зашифрованными файлами не поддерживается.")]
        [OperationContract]
        string GetCryptedFile(int docId, string filename, string localname);

        [Obsolete("Метод API устарел. Функциональность работы с зашифрованными файлами не поддерживается.")]
        [OperationContract]
        void SaveDecryptedFile(int fileId, string filePath);
        #endregion

        #region Мгновенная синхронизация

        /// <summary>
        /// The only operation in this region. Like the others above, it stays callable despite
        /// Obsolete.
        /// </summary>
        [Obsolete("Метод API устарел. Функциональность системы синхронизации не поддерживается.")]
        [OperationContract]
        TableResult GetSynchProperties();
        #endregion
    }
}
