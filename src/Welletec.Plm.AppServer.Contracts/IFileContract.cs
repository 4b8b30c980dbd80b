using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.ServiceModel;

using Welletec.Plm.AppServer.Contracts.Core;
using Welletec.Plm.AppServer.Contracts.Attributes;
using Welletec.Plm.AppServer.Contracts.Models;

namespace Welletec.Plm.AppServer.Contracts
{
    [ServiceContract]
    public interface IFileContract
    {
        /// <summary>
        /// Обновление на сервере файла, связанного c версией.
        /// </summary>
        /// <param name="stTypeName">Имя типа.</param>
        /// <param name="stProductName">Имя изделия.</param>
        /// <param name="stVersionNumber">Номер версии.</param>
        /// <param name="stFileName">Имя файла.</param>
        /// <param name="stFullFileName">Полное имя файла.</param>
        /// <param name="vaFileData">Данные (пустое, если файл на диске).</param>
        /// <param name="dtDateOfCreate">Время создания файла.</param>
        /// <param name="boDel">Удалить ли файл (переносится в мусорку).</param>
        [OperationContract]
        void UpFile(string stTypeName, string stProductName, string stVersionNumber, 
        string stFileName, string stFullFileName, byte[] vaFileData, 
        DateTime dtDateOfCreate, bool boDel);

        /// <summary>
        /// Переименование файла.
        /// </summary>
        /// <param name="stTypeName">Тип, которому принадлежит версия с файлом. </param>
        /// <param name="stProductName">Изделие, которому принадлежит версия.</param>
        /// <param name="stVersionNumber">Наименование версии.</param>
        /// <param name="stFileName">Имя файла.</param>
        /// <param name="stFullFilePath">Полное имя файла (с путём).</param>
        /// <param name="stNewFileName">Новое имя файла.</param>
        /// <param name="stNewFullFilePath">Новое полное имя файла (с путём).</param>
        [OperationContract]
        void RenameFile(string stTypeName, string stProductName, string stVersionNumber, string stFileName, 
                        string stFullFilePath, string stNewFileName, string stNewFullFilePath);

        /// <summary>
        /// Получение данных из БД для файла, связанного с версией.
        /// </summary>
        /// <param name="stTypeName">Имя типа.</param>
        /// <param name="stProductName">Имя изделия.</param>
        /// <param name="stVersionNumber">Номер версии.</param>
        /// <param name="stFileName">Имя файла.</param>
        /// <param name="stFullFilePath">Полное имя файла.</param>
        [OperationContract]
        object GetFile(string stTypeName, string stProductName, string stVersionNumber, 
        string stFileName, string stFullFilePath);

        /// <summary>
        /// Получение информации по файлу.
        /// </summary>
        /// <param name="stFileName">Имя файла.</param>
        /// <param name="stFullFilePath">Полное имя файла.</param>
        [OperationContract]
        TableResult GetInfoAboutFile(string stFileName, string stFullFilePath);

        /// <summary>
        /// Получение информации по файлу.
        /// </summary>
        /// <param name="stFileName">Имя файла.</param>
        /// <param name="stFullFilePath">Полное имя файла.</param>
        /// <param name="lockedFiles">Информация о сессиях-владельцах захвата файлов.</param>
        [ComExportIgnore]
        [OperationContract]
        DataTable GetInfoAboutFileAsDataTable(string stFileName, string stFullFilePath,
            out Dictionary<int, PdmProjectFile> lockedFiles);

        /// <summary>
        /// Обновление на сервере файла, связанного с документом.
        /// </summary>
        /// <param name="inIdDocument">ИД документа.</param>
        /// <param name="stFileName">Имя файла.</param>
        /// <param name="stFullFilePath">Полное имя файла.</param>
        /// <param name="vaFileData">Данные (пустое, если файл на диске).</param>
        /// <param name="dtDateOfCreate">Время создания файла.</param>
        /// <param name="boDel">Удалить ли файл (переносится в мусорку).</param>
        [InWebApi]
        [OperationContract]
        void UpFileById(int inIdDocument, string stFileName, string stFullFilePath, byte[] vaFileData, 
        DateTime dtDateOfCreate, bool boDel);

        /// <summary>
        /// Получение данных из БД для файла, связанного с документом.
        /// </summary>
        /// <param name="inIdDocument">ИД документа.</param>
        /// <param name="stFileName">Имя файла.</param>
        /// <param name="stFullFilePath">Полное имя файла.</param>
        [OperationContract]
        object GetFileById(int inIdDocument, string stFileName, string stFullFilePath);

        /// <summary>
        /// Переименование файла.
        /// </summary>
        /// <param name="inIdDocument">Документ, к которому прикреплён файл.</param>
        /// <param name="stFileName">Имя файла.</param>
        /// <param name="stFullFilePath">Полное имя файла (с путём к файлу).</param>
        /// <param name="stNewFileName">Новое имя файла.</param>
        /// <param name="stNewFullFilePath">Новое полное имя файла.</param>
        [InWebApi]
        [OperationContract]
        void RenameFileById(int inIdDocument, string stFileName, string stFullFilePath, 
                            string stNewFileName, string stNewFullFilePath);

        /// <summary>
        /// Получение полного имени файла на сервере (он будет иметь имя как версия).
        /// </summary>
        /// <param name="type">Тип.</param>
        /// <param name="product">Изделие.</param>
        /// <param name="version">Версия.</param>
        /// <param name="docId">Идентификатор документа, с которым связан файл.</param>
        /// <param name="filename">Имя файла на клиенте.</param>
        /// <param name="localname">Полное имя файла на клиенте.</param>
        [OperationContract]
        string GetFileRegistrationName(string type, string product, string version, int docId, string filename, string localname);

        /// <summary>
        /// Добавление файла на сервер и в БД с привязкой к документу.
        /// </summary>
        /// <param name="stTypeName">Тип.</param>
        /// <param name="stProductName">Изделие.</param>
        /// <param name="stVersionNumber">Номер версии.</param>
        /// <param name="inIdDocument">Идентификатор документа.</param>
        /// <param name="stFileName">Имя файла.</param>
        /// <param name="stFullFilePath">Полное имя (с путём) файла.</param>
        /// <returns> Путь на сервере</returns>
        [InWebApi]
        [OperationContract]
        object RegistrationOfFile(string stTypeName, string stProductName, string stVersionNumber, int inIdDocument, string stFileName, 
            string stFullFilePath);

        /// <summary>
        /// Извлечение файла из хранилища файлов
        /// </summary>
        /// <param name="stTypeName">Имя типа.</param>
        /// <param name="stProductName">Имя изделия.</param>
        /// <param name="stVersionNumber">Номер версии.</param>
        /// <param name="inIdVersion">ИД изделия.</param>
        /// <param name="stFileName">Имя файла.</param>
        /// <param name="stFullFilePath">Полное имя файла.</param>
        /// <param name="inParams">Параметры расширенного извлечения файлов.</param>
        [OperationContract]
        object ExtractFile(string stTypeName, string stProductName, string stVersionNumber, int inIdVersion, 
            string stFileName, string stFullFilePath, int inParams);

        /// <summary>
        /// Получения данных для файла из БД
        /// </summary>
        /// <param name="stFileName">Имя файла.</param>
        /// <param name="stFullFilePath">Полное имя файла.</param>
        /// <param name="inPozition">Позиция с которой читать данные в файле (начиная с 0). </param>
        /// <param name="inCount">Количество байт для чтения, в случае если 0 - читается файл целиком</param>
        /// <param name="inParams">Параметры инициализации.</param>
        /// <param name="inFileSize">Размер файла.</param>
        /// <param name="inReadingByte">Количество байт которые удалось прочитать.</param>
        /// <param name="caCRC">КС файла.</param>
        /// <returns></returns>
        [OperationContract]
        object GetFileData(string stFileName, string stFullFilePath, int inPozition, int inCount, int inParams, out object inFileSize, out object inReadingByte, out object caCRC);

        /// <summary>
        /// Проверяет имя файла на допустимые символы
        /// </summary>
        /// <param name="stFileName">Имя файла.</param>
        /// <param name="stFullFilePath">Полное имя файла.</param>
        /// <returns></returns>
        [OperationContract]
        object CheckFileName(string stFileName, string stFullFilePath);

        /// <summary>
        /// Получение информации и данных по файлу
        /// </summary>
        /// <param name="stFileName">Имя файла.</param>
        /// <param name="stFullFilePath">Полное имя файла.</param>
        /// <param name="inPozition">Позиция с которой читать данные в файле (начиная с 0). </param>
        /// <param name="inCount">Количество байт для чтения, в случае если 0 - читается файл целиком</param>
        /// <param name="inParams">Параметры инициализации.</param>
        [OperationContract]
        TableResult GetFileData2(string stFileName, string stFullFilePath, int inPozition, int inCount, int inParams);

        /// <summary>
        /// Получение информации по файлу.
        /// </summary>
        /// <param name="stFileIds">ИД-шники файлов.</param>
        [OperationContract]
        TableResult GetInfoAboutFiles(string stFileIds);

        /// <summary>
        /// Получение информации по файлам, связанным с версией(ями).
        /// </summary>
        /// <param name="stIds">ИД-шники версий.</param>
        [OperationContract]
        TableResult GetInfoAboutVersionsFiles(string stIds);

        /// <summary>
        /// Получение информации по файлу.
        /// </summary>
        /// <param name="stFileIds">ИД-шники файлов.</param>
        /// <param name="lockedFiles">Информация о сессиях-владельцах захвата файлов.</param>
        [ComExportIgnore]
        [OperationContract]
        DataTable GetInfoAboutFilesAsDataTable(string stFileIds, out Dictionary<int, PdmProjectFile> lockedFiles);

        /// <summary>
        /// Получение информации по файлам, связанным с версией(ями).
        /// </summary>
        /// <param name="stIds">ИД-шники версий.</param>
        /// <param name="lockedFiles">Информация о сессиях-владельцах захвата файлов.</param>
        [ComExportIgnore]
        [OperationContract]
         DataTable GetInfoAboutVersionsFilesAsDataTable(string stIds, out Dictionary<int, PdmProjectFile> lockedFiles);

        /// <summary>
        /// Получение полного имени файла (данные из файла или ошибка доступа...).
        /// Используется совместно с CallBackExec(DrwDocument->Contents). Для ускорения типа,
        /// продукта и документа не передаются.
        /// </summary>
        /// <param name="stTypeName">Тип, которому принадлежит файл.</param>
        /// <param name="stProductName">Имя продукта, которому принадлежит файл.</param>
        /// <param name="stVersionNumber">Номер версии, которой принадлежит файл.</param>
        /// <param name="stFileName">Имя файла.</param>
        /// <param name="stFullFilePath">Полное имя файла (макрос для имяни типа, изделия будет добавлен в конец пути).</param>
        /// <param name="boRetreivingMode">Режим извлечения:
        ///                     mmCheckFileAccessible - получить признак доступности файла;
        ///                     mmGetFullFilePathOnly - получить полное имя файла (без данных);
        ///                     mmOnlyFullFilePath    - получить полное имя файла (без данных);
        ///                     mmLongFileName        - получить локальное длинное имя;
        ///                     mmGetFullDir          - путь файловой структуры документа;
        ///                     mmGetLocalFinalDir    - папка с предопределённым путём.
        /// </param>
        /// <returns></returns>
        [OperationContract]
        object GetFileEx(string stTypeName, string stProductName, string stVersionNumber, string stFileName, string stFullFilePath, int boRetreivingMode);

        /// <summary>
        /// Получение имени файла из хранилища. Если файла не существует - извлекает файл из БД
        /// Используется для быстродействия в CallBackExec(), для ускорения типа, продукта и документа не передаются.
        /// </summary>
        /// <param name="idDocument">Идентификатор документа.</param>
        /// <param name="fileName">Имя файла.</param>
        /// <param name="filePath">Путь - может использоваться случае если файл не в хранилище, иначе получаем с фаловго сервера.</param>
        /// <param name="retreivingMode">
        ///         Режим извлечения:
        ///             mmCheckFileAccessible - получить признак доступности файла;
        ///             mmGetFullFilePathOnly - получить полное имя файла (без данных);
        ///             mmOnlyFullFilePath    - получить полное имя файла (без данных);
        ///             mmLongFileName        - получить локальное длинное имя;
        ///             mmGetFullDir          - путь файловой структуры документа;
        ///             mmGetLocalFinalDir    - папка с предопределённым путём.
        /// </param>
        /// <returns>Путь к извлечённому файлу.</returns>
        [OperationContract]
        object GetFileEx2(int idDocument, string fileName, string filePath, int retreivingMode);

        //This method used primarydy by external agents which needs much depper control on file list.
        /// <summary>
        /// Extract file from storage to local working directory
        /// </summary>
        /// <param name="docId">Document id. Required.</param>
        /// <param name="versionId">Document version id. Required.</param>
        /// <param name="filename">File name. Required.</param>
        /// <param name="localname">Local file name. Optional. Can be empty string or null.</param>
        /// <param name="options">Options. See PdmFileExtractionOptions for details.</param>
        /// <returns>New file path</returns>
        [OperationContract]
        object GetFileEx3(int docId, int versionId, string filename, string localname, int options);

        /// <summary>
        /// Проверяет «измененные» (отличные от на диске) копии файла
        /// </summary>
        /// <param name="name">Имя файла без пути к нему.</param>
        /// <param name="localname">Путь к файлу на диске.</param>
        /// <returns>Наборы версий, с их типом, изделием, связанными файлами.</returns>
        [OperationContract]
        TableResult GetChangedFileVersions(string name, string localname);

        /// <summary>
        /// Получение имени пути по имени файла, если файл находится в папке временных файлов	
        /// </summary>
        /// <param name="name">Имя файла.</param>
        /// <param name="localname">Имя файла с локальным путем.</param>
        /// <returns></returns>
        [OperationContract]
        TableResult GetTempFile(string name, string localname);

        /// <summary>
        /// Проверяет имя файла на допустимые символы, и проверяет основную и временные папки
        /// </summary>
        /// <param name="fileName">Имя файла</param>
        /// <param name="localname">Путь к файлу</param>
        [InWebApi]
        [OperationContract]
        TableResult CheckFileNameEx(string fileName, string localname);

        ///Custom method. Not to be used from external.
        /// <summary>
        /// Move file to cache
        /// Used by CallBacks only
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="localname"></param>
        /// <returns></returns>
        [OperationContract]
        int MoveFileToCache(string fileName, string localname);

        /// <summary>
        /// Clear temporary user directory (i.e. "Working file ...")
        /// </summary>
        [OperationContract]
        void ClearTempUserDir();

        /// <summary>
        /// Установить статус "перенесённый" для файла.
        /// </summary>
        /// <param name="documentId">Идентификатор документа, с которым привязан файл.</param>
        /// <param name="localFilePath">Путь к файлу.</param>
        /// <param name="properties">Свойства файла.</param>
        /// <returns>Свойства перенесённого в проект файла.</returns>
        [ComExportIgnore]
        [OperationContract]
        PdmProjectFile RegisterFile(int documentId, FilePath localFilePath, FileProperties properties);

        /// <summary>
        /// Запрос метаданных файла даже в том случае, если нет кэшированной копии файла.
        /// </summary>
        /// <param name="documentId">Документ, к которому привязан файл.</param>
        /// <param name="localFilePath">Путь на клиенте к файлу
        /// на локальном (либо на файловом) сервере.</param>
        /// <returns></returns>
        [ComExportIgnore]
        [OperationContract]
        PdmFile GetProperties(int documentId, FilePath localFilePath);

        /// <summary>
        /// Запрос только обязательных (!хэш) метаданных файла.
        ///	Для использования с публичным облаком
        /// </summary>
        /// <param name="fileId">UID запрашиваемого файла</param>
        /// <returns>При отсутствии файла - null</returns>
        [ComExportIgnore]
        [OperationContract(Name = "GetPropertiesByFileId")]
        PdmFile GetProperties(int fileId);

        /// <summary>
        /// Проверка состояния файла сервере и на локальном (либо файловом) сервере.
        /// </summary>
        [ComExportIgnore]
        [OperationContract(Name = "GetStatus_Single_Id")]
        PdmProjectFile GetStatus(int fileId);

        /// <summary>
        /// Получить текущий статус файла на сервере БД.
        /// </summary>
        /// <param name="documentId">Идентификатор документа, с которым привязан файл.</param>
        /// <param name="localFilePath">Путь к файлу.</param>
        /// <returns>Статус файла, ассоциированный локальный путь.</returns>
        [ComExportIgnore]
        [OperationContract(Name = "GetStatus_Single")]
        PdmProjectFile GetStatus(int documentId, FilePath localFilePath);

        /// <summary>
        /// Получить статус загрузки указанного файла.
        /// </summary>
        /// <param name="localPath">Путь к файлу (не более трёх сегментов).</param>
        /// <returns></returns>
        [ComExportIgnore]
        [OperationContract(Name = "GetStatus_Multiple")]
        List<PdmProjectFile> GetStatus(FilePath localPath);

        /// <summary>
        /// Очищает статус загрузки рабочего файла на сервере.
        /// </summary>
        /// <param name="fileId"> ID файла. </param>
        [ComExportIgnore]
        [OperationContract]
        void ClearWorkFileStatus(int fileId);

        /// <summary>
        /// Получить текущий временный статус файла на сервере БД.
        /// </summary>
        /// <param name="fileId">Идентификатор файла.</param>
        /// <returns></returns>
        [ComExportIgnore]
        [OperationContract(Name = "GetTempStatus_ById")]
        PdmFile GetTempStatus(int fileId);

        /// <summary>
        /// Получить текущий временный статус файла на сервере БД.
        /// </summary>
        /// <param name="documentId">Идентификатор документа, с которым привязан файл.</param>
        /// <param name="localFilePath">Путь к файлу.</param>
        /// <returns>Статус файла, ассоциированный локальный путь.</returns>
        [ComExportIgnore]
        [OperationContract(Name = "GetTempStatus_Single")]
        PdmFile GetTempStatus(int documentId, FilePath localFilePath);

        /// <summary>
        /// Получить статус загрузки указанного файла.
        /// </summary>
        /// <param name="filePath">Путь к файлу (не более трёх сегментов).</param>
        /// <returns></returns>
        [ComExportIgnore]
        [OperationContract(Name = "GetTempStatus_Multiple")]
        List<PdmFile> GetTempStatus(FilePath filePath);

        /// <summary>
        /// Очищает статус загрузки временного файла на сервере.
        /// </summary>
        /// <param name="fileId"> ID файла. </param>
        [ComExportIgnore]
        [OperationContract]
        void ClearTempFileStatus(int fileId);

        /// <summary>
        /// Очищает статус загрузки временных файлов на сервере.
        /// </summary>
        /// <param name="fileIds"> ID файлов. </param>
        [ComExportIgnore]
        [OperationContract]
        void ClearTempFilesStatus(int[] fileIds);

        /// <summary>
        /// Алгоритммы вызова:
        /// 1. if status(file).Fileized;
        /// 2. if status(file).CachedNotFileized;
        /// 3. if ! status(file).Cached;
        /// 4. if other status &amp; 1.
        /// </summary>
        /// <param name="documentId">Документ, ссылающийся на файл.</param>
        /// <param name="localFilePath">Путь к файлу.</param>
        /// <returns></returns>
        [ComExportIgnore]
        [OperationContract]
        PdmProjectFile EnsureInProject(int documentId, FilePath localFilePath);

        /// <summary>
        /// Обновление записи о статусе загрузки файла на кэш-сервере.
        /// </summary>
        /// <param name="documentId">Документ, ссылающийся на файл.</param>
        /// <param name="localFilePath">Путь к файлу.</param>
        /// <param name="newProperties">Обновлённы метаданные файла.</param>
        /// <returns></returns>
        [ComExportIgnore]
        [OperationContract(Name = "Update_Properties")]
        PdmProjectFile Update(int documentId, FilePath localFilePath, FileProperties newProperties);

        /// <summary>
        /// Обновление записи о статусе загрузки файла на кэш-сервере.
        /// </summary>
        /// <param name="file">Запись о статусе загрузки файла с обновлёнными свойствами.</param>
        /// <returns>Ту же запись, но с обновленными данными в БД (например в случае нового файла - с идентификатором файла).</returns>
        [ComExportIgnore]
        [OperationContract(Name = "Update_Full")]
        PdmProjectFile Update(PdmProjectFile file);

        /// <summary>
        /// Удаляет файл из проекта, причём если файл привязан к другому документу - не трогает его, лишь отвязывая файл.
        /// </summary>
        /// <param name="documentId">Документ, связанный с файлом.</param>
        /// <param name="localFilePath">Путь к файлу.</param>
        /// <param name="projectFile">Проектная запись о файле.</param>
        /// <returns>Удалён ли файл окончательно.</returns>
        [InWebApi]
        [OperationContract]
        [ComExportIgnore]
        bool Delete(int documentId, FilePath localFilePath, out PdmProjectFile projectFile);

        /// <summary>
        /// Переименовывает файл в проекте, дублируя при необходимости связанную информацию.
        /// </summary>
        /// <param name="documentId">Документ, связанный с файлом.</param>
        /// <param name="oldFilePath">Путь к исходному файлу.</param>
        /// <param name="newFilePath">Путь к новому файлу.</param>
        /// <param name="originalFile">Исходная запись о файле.</param>
        /// <returns>Обновлённая запись о файле с новым именем, но старым кодом файла.</returns>
        [InWebApi]
        [OperationContract]
        [ComExportIgnore]
        PdmProjectFile Rename(int documentId, FilePath oldFilePath, FilePath newFilePath, out PdmProjectFile originalFile);

        /// <summary>
        /// Добавление файла на сервер и в БД с привязкой к документу
        /// </summary>
        /// <param name="idDocument">Идентификатор документа</param>
        /// <param name="path">Путь (пустой для файлов из хранилища, лишь имя и оригинальный путь для временных, подключённых к проекту файлов, и полный путь на сервере для новых)</param>
        /// <param name="fileProperties"></param>
        /// <param name="content">Потоковый объект с содержимым файла (или без); нужен для передачи через WebApi</param>
        /// <returns>Путь к файлу на файл-сервере.</returns>
        [InWebApi]
        [ComExportIgnore]
        PdmProjectFile AddFileWeb(int idDocument, FilePath path, FileProperties fileProperties, Stream content);
    }
}
