/*
 * Declares the internal lifecycle of asynchronous tasks. Callers create a server report or
 * background conversion task, which returns a long id, and the other calls take that id as taskId.
 * With it they mark a task as processing, finalizing, failed or cancelled, store a report result
 * or finish a conversion, read tasks and delete them. None of these operations carries InWebApi,
 * and each state change takes its own DateTime from the caller.
 */
using System;
using System.ServiceModel;

namespace Welletec.Plm.AppServer.Contracts.ServerAutomation {

    [ServiceContract]
    public interface IInternalAsyncTasksContract {

        /// <summary>
        /// serverReportExportFormat is a short here, while the public report contracts pass
        /// exportFormat as object.
        /// </summary>
        [OperationContract]
        long AsyncTasks_CreateServerReportAsyncTask(string displayInfo, DateTime startDateTime, int serverReportId, short serverReportExportFormat);

        [OperationContract]
        long AsyncTasks_CreateBackgroundConversionAsyncTask(string displayInfo, DateTime startDateTime);

        [OperationContract]
        void AsyncTasks_MarkAsyncTaskAsProcessing(long taskId, string externalServiceId, int externalServiceType, DateTime modifiedDateTime);

        [OperationContract]
        void AsyncTasks_MarkAsyncTaskAsFinalizing(long taskId, string result, DateTime modifiedDateTime);

        [OperationContract]
        void AsyncTasks_MarkAsyncTaskAsFailed(long taskId, string errorCode, string errorMessage, DateTime finishDateTime);

        [OperationContract]
        void AsyncTasks_MarkAsyncTaskAsCancelled(long taskId, DateTime finishDateTime);

        /// <summary>
        /// Sends the report bytes together with a separate long size and a file name;
        /// AsyncTasks_GetServerReportAsyncTaskResult later returns the bytes by task id.
        /// </summary>
        [OperationContract]
        void AsyncTasks_SaveServerReportAsyncTaskResult(long taskId, byte[] serverReportFileContent, long serverReportFileSize, string serverReportFileName, DateTime finishDateTime);

        [OperationContract]
        void AsyncTasks_FinishBackgroundConversionAsyncTask(long taskId, DateTime finishDateTime);

        [OperationContract]
        void AsyncTasks_DeleteAsyncTask(long taskId);

        /// <summary>
        /// Обращение к данному методу напрямую не рекомендуется, т.к. возможно в дальнейшем изменение интерфейса, могут быть добавлены параметры
        /// </summary>
        [OperationContract]
        TableResult AsyncTasks_GetServerReportAsyncTasks(long taskId, int taskState, string externalServiceId, bool forAllUsers);

        [OperationContract]
        byte[] AsyncTasks_GetServerReportAsyncTaskResult(long taskId);

        /// <summary>
        /// Обращение к данному методу напрямую не рекомендуется, т.к. возможно в дальнейшем изменение интерфейса, могут быть добавлены параметры
        /// </summary>
        [OperationContract]
        TableResult AsyncTasks_GetBackgroundConversionAsyncTasks(
            long taskId, int taskState, string externalServiceId,
            DateTime? startDateTime, DateTime? finishDateTime, bool forAllUsers);

    }
}
