using Welletec.Plm.AppServer.Contracts.Attributes;
using Welletec.Plm.AppServer.Contracts.Core;
using Welletec.Plm.AppServer.Contracts.Models;

using System.Collections.Generic;
using System.ServiceModel;

namespace Welletec.Plm.AppServer.Contracts
{
    /// <summary>
    /// Contract for exchanging file and document state with external tools. Links, files and use
    /// cases are referred to by integer ids. The file status is a plain int, so its meaning is set
    /// only by the server and the callers, not by this contract.
    /// </summary>
    [ServiceContract()]
    public interface IIntegratorContract
    {
        /// <summary>
        /// Установить статус файла из внешнего инструмента
        /// </summary>
        /// <param name="inIdLink">Идентификатор связи с внешним инструментом</param>
        /// <param name="inIdFile">Идентификатор файла</param>
        /// <param name="inIdUseCase">Идентификатор сценария интеграции</param>
        /// <param name="inStatus">Статус</param>
        [OperationContract]
        [InWebApi]
        void SetFileStatus(int inIdLink, int inIdFile, int inIdUseCase, int inStatus);

        /// <summary>
        /// Получить статус файла из внешнего инструмента
        /// </summary>
        /// <param name="inIdLink">Идентификатор связи с внешним инструментом</param>
        /// <param name="inIdFile">Идентификатор файла</param>
        /// <param name="inIdUseCase">Идентификатор сценария интеграции</param>
        /// <returns>ID статуса и других характеристик</returns>
        [OperationContract]
        [InWebApi]
        TableResult GetFileStatus(int inIdLink, int inIdFile, int inIdUseCase);

        /// <summary>
        /// Получить список объектов из внешних инструментов со статусом <paramref name="inStatus"/>
        /// </summary>
        /// <param name="inStatus">Статус</param>
        /// <returns>id, ИО, файл, путь, токены внешнего инструмента</returns>
        [OperationContract]
        [InWebApi]
        TableResult GetOpenedFiles(int inStatus);

        /// <summary>
        /// Получить список ИО, заблокированных для редактирования во внешних инструментах
        /// </summary>
        /// <param name="stCheckOutName">Оператор, установивший блокировку</param>
        /// <param name="stDBName">Текущая БД</param>
        /// <returns></returns>
        [OperationContract]
        [InWebApi]
        TableResult GetEditedDocuments(string stCheckOutName, string stDBName);

        /// <summary>
        /// Получить бинарную маску для объекта
        /// </summary>
        /// <param name="inObj"></param>
        /// <param name="vaMask"></param>
        /// <returns></returns>
        [OperationContract]
        [InWebApi]
        byte[] GetDataByMask(int inObj, byte[] vaMask);

        /// <summary>
        /// Обновить файлы ИО
        /// </summary>
        /// <param name="inIdVersion">ID версии</param>
        /// <param name="inIdDocument">ID документа</param>
        /// <param name="stLinkType">Вид связи</param>
        /// <param name="stFileName">Файл</param>
        /// <param name="stFullFilePath">Полный путь к файлу</param>
        /// <param name="vaData">Данные файла (если пусто - файл извлекается из кеша)</param>
        /// <param name="inMode">Режим: 0 - обновить существующие файлы; 1 - добавить новые файлы</param>
        /// <returns>ID файла, длинное имя</returns>
        [OperationContract]
        [InWebApi]
        TableResult RefreshDocumentData(int inIdVersion, int inIdDocument, string stLinkType, string stFileName, string stFullFilePath, object vaData, int inMode);

        /// <summary>
        /// This has the same shape as RefreshDocumentData except that a model path string takes the
        /// place of the vaData payload. Unlike its neighbours it is not tagged InWebApi.
        /// </summary>
        [OperationContract]
        TableResult RefreshDocumentData2(int inIdVersion, int inIdDocument, string stLinkType, string stFileName, string stFullFilePath, string stModelPath, int inMode);

        /// <summary>
        /// This overload is exposed under the wire name RefreshDocumentData_New because the first
        /// RefreshDocumentData already holds the default name. It adds per-file metadata keyed by
        /// FilePath and a storage path. Renaming either operation breaks clients bound to the old
        /// name.
        /// </summary>
        [OperationContract(Name = "RefreshDocumentData_New")]
        [ComExportIgnore]
        TableResult RefreshDocumentData(int inIdVersion, int inIdDocument, string stLinkType, string stFileName, string stFullFilePath, object vaData, int inMode, Dictionary<FilePath, PdmFile> filesMetadata, string stStoragePath);

        /// <summary>
        /// Получить адрес сервера-интегратора
        /// </summary>
        /// <returns>Адрес сервера-интегратора. Либо пустую строку, если сервера-интегратора нет.</returns>
        [OperationContract]
        [InWebApi]
        string GetIntegratorServiceUrl();
    }
}
