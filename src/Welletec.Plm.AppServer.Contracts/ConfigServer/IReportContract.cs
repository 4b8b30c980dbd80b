/*
 * Declares a WCF service contract for reports, their folders, parameters, stored-procedure code
 * and templates. Folder and report-listing operations set explicit operation names with a Config_
 * prefix, and clients call them by those names. Parameters belong to a report, so each parameter
 * operation takes the report id first. Reports refer to templates and archives by the name, path
 * and GUID strings that UpdateReportEx2 takes.
 */
namespace Welletec.Plm.AppServer.Contracts.ConfigServer
{
    using Welletec.Plm.AppServer.Contracts.Attributes;
    using System.ServiceModel;
    
    
    /// <summary>
    ///Интерфейс сервиса конфигурационной информации(Отчеты) ReportContract.ci
    /// </summary>
    [ServiceContractAttribute()]
    public interface IReportContract
    {
        
        /// <summary>
        /// Parameter values are passed as strings (default, min, max and a value list) alongside
        /// int type codes. SetParameter below takes the same fields plus the parameter id.
        /// </summary>
        [OperationContractAttribute()]
        [InWebApi]
        object CreateParameter(int inIdReport, string stParamName, string stParamHint, int inTypeParam, string stDefaultValue, string stMinValue, string stMaxValue, int inTypeControls, string stValueList);
        
        [InWebApi]
        [ OperationContractAttribute(Name="Config_DeleteFolder")]
        void DeleteFolder(int inId);
        
        [OperationContractAttribute()]
        void DeleteParameter(int inIdReport, int inId);
        
        [OperationContractAttribute()]
        [InWebApi]
        void DeleteReport(int rep_id);
        
        /// <summary>
        /// Carries neither InWebApi nor NotSupportedInWebApi.
        /// </summary>
        [OperationContractAttribute()]
        object ExecSQLScript(string Script);
        
        [NotSupportedInWebApi]
        [ OperationContractAttribute(Name="Config_GetParameterList")]
        TableResult GetParameterList(int inIdReport);
        
        /// <summary>
        /// GetProcCode and SetSQLCode address code by the same procedure name and inDbCode pair.
        /// </summary>
        [OperationContractAttribute()]
        TableResult GetProcCode(string stProcName, int inDbCode);
        
        [NotSupportedInWebApi]
        [ OperationContractAttribute(Name="Config_GetReportProperties")]
        TableResult GetReportProperties(int inIdReport);
        
        [NotSupportedInWebApi]
        [ OperationContractAttribute(Name="Config_GetReportsAndFolders")]
        TableResult GetReportsAndFolders(int inId);
        
        [OperationContractAttribute()]
        [InWebApi]
        TableResult GetRepProcList();
        
        [OperationContractAttribute()]
        [InWebApi]
        object NewFolder(string stFolderName, int inIdParent);
        
        [InWebApi]
        [ OperationContractAttribute(Name="Config_RenameFolder")]
        void RenameFolder(int inId, string stFolderName);
        
        [OperationContractAttribute()]
        object SetGrantOnReport(string stProcName);
        
        [OperationContractAttribute()]
        [InWebApi]
        void SetParameter(int inIdReport, int inId, string stParamName, string stParamHint, int inTypeParam, string stDefaultValue, string stMinValue, string stMaxValue, int inTypeControls, string stValueList);
        
        /// <summary>
        /// Takes a report id, a parameter id and a target position.
        /// </summary>
        [OperationContractAttribute()]
        [InWebApi]
        void SetParameterRange(int inIdReport, int inId, int inPosition);
        
        [OperationContractAttribute()]
        object SetSQLCode(string ProcName, int inDbCode, string Script);
        
        /// <summary>
        /// Returns object and also hands back an id through a ref parameter. UpdateReportEx2
        /// returns an int instead and adds template and archive fields; only UpdateReportEx2
        /// carries InWebApi.
        /// </summary>
        [OperationContractAttribute()]
        [NotSupportedInWebApi]
        object UpdateReportEx(int rep_id, int inIdFolder, string stReportName, string stReportHint, int inUsed, int inTypeReport, string stProcName, string stFileName, ref object id);
        
        [OperationContractAttribute()]
        [InWebApi]
        int UpdateReportEx2(int reportId, int folderId, string reportName, string reportHint, int usedFor, int reportType, string procName,
            string templateName, string templateFileName, string templateFilePath, string templateType, string templateDescr, string scriptGuid, string archiveGuid);

        // отчёты.
        // получение информации о шаблоне отчёта
        [OperationContractAttribute()]
        [InWebApi]
        TableResult GetReportTemplatesInfo(int reportTemplateId);

        // создание шаблона отчёта
        [OperationContractAttribute()]
        [InWebApi]
        int CreateReportTemplate(string name, string templateType, string fileName, string filePath, string archiveGuid,
            string description);

        // редактирование атрибутов шаблона отчёта
        [OperationContractAttribute()]
        [InWebApi]
        void UpdateReportTemplate(int reportTemplateId, string name, string templateType, string fileName, string filePath, string archiveGuid,
            string description);

        // удаление шаблона отчёта
        [OperationContractAttribute()]
        [InWebApi]
        void DeleteReportTemplate(int reportTemplateId);

    }
}
