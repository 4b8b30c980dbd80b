using System.ServiceModel;

using Welletec.Plm.AppServer.Contracts.Core;
using Welletec.Plm.AppServer.Contracts.Attributes;

namespace Welletec.Plm.AppServer.Contracts
{
    [ServiceContract]
    public interface IDistributedContract
    {
        /// <summary> Запуск задачи на трансфер файлов. </summary>
        /// <param name="sourceVersionId">Идентификатор исходной версии объекта, из которого необходимо перенести файлы.</param>
        /// <param name="destinationVersionId">Идентификатор конечной версии объекта, в который необходимо перенести файлы.</param>
        /// <param name="destinationAddress">Адрес целевого сервиса.</param>
        /// <param name="destinationDatabase">Имя целевой базы данных.</param>
        /// <param name="destinationWebLoodsmanSessionId">Идентификатор веб-сессии Лоцмана на целевом сервисе.</param>
        /// <param name="destinationLogin">Имя пользователя для подключения к целевому сервису (логин).</param>
        /// <param name="destinationPassword">Пароль пользователя для подключения к целевому сервису.</param>
        /// <param name="sourceObjectState">Состояние-источник объекта.</param>
        /// <param name="destinationObjectState">Состояние объекта после трансфера.</param>
        [OperationContract]
        [InWebApi]
        string StartTransferFilesTask(int sourceVersionId,
            int destinationVersionId,
            string destinationAddress,
            string destinationDatabase,
            string destinationWebLoodsmanSessionId,
            string destinationLogin,
            string destinationPassword,
            string sourceObjectState,
            string destinationObjectState);

        /// <summary> Получение статуса выполнения задачи на трансфер файлов. </summary>
        /// <param name="jobId">Идентификатор задачи.</param>
        [OperationContract]
        [InWebApi]
        string GetStatusTransferFilesTask(string jobId);

        /// <summary> Остановка задачи на трансфер файлов. </summary>
        /// <param name="jobId">Идентификатор задачи.</param>
        [OperationContract]
        [InWebApi]
        void CancelTransferFilesTask(string jobId);

        [OperationContract]
        TableResult GetDistributedPropsForObjects(int[] ids);

        [OperationContract]
        TableResult SetObjectGuids(int objectType, object[] objectGuids);

        [OperationContract]
        TableResult SetIsOriginAndParticipantForObjects(object[] objectList);

        [OperationContract]
        TableResult SetStubVersions(object[] versionList);

        [OperationContract]
        TableResult GetPackageLogByPublication(int publicationId);

        [OperationContract]
        TableResult GetPackageLogByPackage(int packageId);

        [OperationContract]
        void SetPackageLog(int status, int operation, int publicationId, int packageId, string messsage, string userName, int syncLogId);

        [OperationContract]
        TableResult GetVersionDistributedPrivileges(int[] versionIds, int[] userIds, int[] roleIds, int mode);
    }
}
