/*
 * Public contract that starts a background conversion and cancels asynchronous report or
 * conversion tasks by a long id.
 */
using Welletec.Plm.AppServer.Contracts.Attributes;
using System.ServiceModel;

namespace Welletec.Plm.AppServer.Contracts.ServerAutomation {
    [ServiceContract]
    public interface IAsyncTasksContract {

        /// <summary>
        /// Returns a long, the same id type the cancel operations take; runScriptTimeOut is typed
        /// object, so its wire type is left open.
        /// </summary>
        [InWebApi]
        [OperationContract]
        long AsyncTasks_RunBackgroundConversion(int objectId, string conversionRule, string customData, string callbackServerAddress,
            string scriptGuid, string serverAddress, string sessionGuid, string databaseName,
            string userLogin, string userPassword, string userData, object runScriptTimeOut, bool isExclusiveRun);

        [InWebApi]
        [OperationContract]
        void AsyncTasks_CancelServerReportAsyncTask(long id);

        [InWebApi]
        [OperationContract]
        void AsyncTasks_CancelBackgroundConversionAsyncTask(long id);

    }
}
