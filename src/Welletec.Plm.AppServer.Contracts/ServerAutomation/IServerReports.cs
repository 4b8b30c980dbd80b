/*
 * Declares server report operations that pair a script with a report template. There are four
 * register variants, one for each mix of new and existing parts: script content or a scriptGuid,
 * and template content or an archiveGuid. Each variant returns an int, and the other calls take an
 * int id. Generation runs either in one call, returning a TableResult, or asynchronously,
 * returning a long. Depending on the variant, it takes either a full session with credentials or,
 * in the Unsafe variants, objectIds, reportParameters, confRule and customData.
 */
using Welletec.Plm.AppServer.Contracts.Attributes;
using System.ServiceModel;

namespace Welletec.Plm.AppServer.Contracts.ServerAutomation {
    [ServiceContract]
    public interface IServerReportsContract {
        /// <summary>
        /// Both parts arrive as content: the script fields follow Scripts_Register in the same
        /// order, and the template fields follow Reports_RegisterServerTemplate.
        /// </summary>
        [InWebApi]
        [OperationContract]
        int Reports_RegisterByScriptAndReportTemplate(
            string name,
            string description,
            object folderId,
            int usageType,
            object scriptContent,
            string scriptContentFileName,
            string scriptName,
            string scriptDescription,
            string scriptExecuteFilePath,
            int scriptTypeId,
            string scriptExecuteCommand,
            string scriptExecuteArguments,
            object scriptBuildType,
            object isInjectiveLib,
            object scriptPreBuildCommands,
            object scriptEncodingId,
            object serverTemplateContent,
            string serverTemplateContentFileName,
            string serverTemplateName,
            string serverTemplateDescription);

        /// <summary>
        /// Uses the same script content fields, but names an existing template by archiveGuid
        /// instead of uploading one.
        /// </summary>
        [InWebApi]
        [OperationContract]
        int Reports_RegisterByScriptAndReportTemplateId(
            string name,
            string description,
            object folderId,
            int usageType,
            object scriptContent,
            string scriptContentFileName,
            string scriptName,
            string scriptDescription,
            string scriptExecuteFilePath,
            int scriptTypeId,
            string scriptExecuteCommand,
            string scriptExecuteArguments,
            object scriptBuildType,
            object isInjectiveLib,
            object scriptPreBuildCommands,
            object scriptEncodingId,
            string archiveGuid);

        /// <summary>
        /// The reverse mix: a new template from content and an existing script referenced by
        /// scriptGuid.
        /// </summary>
        [InWebApi]
        [OperationContract]
        int Reports_RegisterByScriptIdAndReportTemplate(
            string name,
            string description,
            object folderId,
            int usageType,
            object serverTemplateContent,
            string serverTemplateContentFileName,
            string serverTemplateName,
            string serverTemplateDescription,
            string scriptGuid);

        /// <summary>
        /// Both parts already exist and are referenced by archiveGuid and scriptGuid.
        /// </summary>
        [InWebApi]
        [OperationContract]
        int Reports_RegisterByScriptIdAndReportTemplateId(
            string name,
            string description,
            object folderId,
            int usageType,
            string archiveGuid,
            string scriptGuid);

        /// <summary>
        /// Takes the fields of the GUID-only register call plus the int id, so an update can point
        /// a report at another template or script but accepts no content.
        /// </summary>
        [InWebApi]
        [OperationContract]
        void Reports_Update(
            int id,
            string name,
            string description,
            object folderId,
            int usageType,
            string archiveGuid,
            string scriptGuid);

        [InWebApi]
        [OperationContract]
        void Reports_Delete(int id);

        [InWebApi]
        [OperationContract]
        TableResult Reports_GetAll();

        [InWebApi]
        [OperationContract]
        TableResult Reports_GetById(int id);

        /// <summary>
        /// exportFormat in the generate calls is object; this call lists the formats available for
        /// a report id.
        /// </summary>
        [InWebApi]
        [OperationContract]
        TableResult Reports_GetExportFormatsByServerReportId(int id);

        /// <summary>
        /// Generates in one call and returns a TableResult; the session parameters match those of
        /// Scripts_Run.
        /// </summary>
        [InWebApi]
        [OperationContract]
        TableResult Reports_GenerateServerReport(
            int id,
            object exportFormat,
            string serverAddress,
            string sessionGuid,
            string databaseName,
            string userLogin,
            string userPassword,
            string userData,
            object runScriptTimeOut,
            bool isExclusiveRun);

        /// <summary>
        /// Adds displayName and callbackServerAddress and returns a long, the id type used by the
        /// async task contracts.
        /// </summary>
        [InWebApi]
        [OperationContract]
        long Reports_GenerateAsyncServerReport(
            int id,
            string displayName,
            string callbackServerAddress,
            object exportFormat,
            string serverAddress,
            string sessionGuid,
            string databaseName,
            string userLogin,
            string userPassword,
            string userData,
            object runScriptTimeOut,
            bool isExclusiveRun);


        /// <summary>
        /// Marked NotSupportedInWebApi instead of InWebApi; takes objectIds, reportParameters,
        /// confRule and customData in place of server address, session and credentials, and returns
        /// a string.
        /// </summary>
        [NotSupportedInWebApi]
        /// <summary>
        /// Также необходимо использовать и обрабатывать параметр CustomData метода Scripts.Run
        /// для запуска скрипта из PlmServerReports через GlobalScriptsService
        /// Необходим для формирования предпросмотра серверных отчетов (ASD-82381)
        /// </summary>
        [OperationContract]
        string Reports_PreviewServerReportUnsafe(
            int id,
            string objectIds,
            string reportParameters,
            string confRule,
            string customData,
            object runScriptTimeOut,
            bool isExclusiveRun);
        /// <summary>
        /// Takes the preview call's inputs plus exportFormat, and returns a TableResult like
        /// Reports_GenerateServerReport.
        /// </summary>
        [NotSupportedInWebApi]
        /// <summary>
        /// Также необходимо использовать и обрабатывать параметр CustomData метода Scripts.Run
        /// для запуска скрипта из PlmServerReports через GlobalScriptsService
        /// Необходим для формированя серверных отчетов из ND (ASD-82381)
        /// Необходим для сохранения и печати серверных отчетов (ASD-102636)
        /// </summary>
        [OperationContract]
        TableResult Reports_GenerateServerReportUnsafe(
            int id,
            object exportFormat,
            string objectIds,
            string reportParameters,
            string confRule,
            string customData,
            object runScriptTimeOut,
            bool isExclusiveRun);
        /// <summary>
        /// Asynchronous form: it adds displayName and returns a long, and unlike
        /// Reports_GenerateAsyncServerReport it takes no callbackServerAddress.
        /// </summary>
        [NotSupportedInWebApi]
        /// <summary>
        /// Также необходимо использовать и обрабатывать параметр CustomData метода Scripts.Run
        /// для запуска скрипта из PlmServerReports через GlobalScriptsService
        /// Необходим для формированя серверных отчетов из ND (ASD-82381)
        /// Необходим для сохранения и печати серверных отчетов (ASD-102636)
        /// </summary>
        [OperationContract]
        long Reports_GenerateAsyncServerReportUnsafe(
            int id,
            string displayName,
            object exportFormat,
            string objectIds,
            string reportParameters,
            string confRule,
            string customData,
            object runScriptTimeOut,
            bool isExclusiveRun);
    }
}
