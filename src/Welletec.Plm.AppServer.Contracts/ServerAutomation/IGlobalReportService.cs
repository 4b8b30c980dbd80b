/*
 * Declares server report template operations: listing template types and templates, registering,
 * replacing, deleting and downloading a template, looking one up by int id or by archive GUID, and
 * generating a report from a template id. Registration returns an int, and the other template
 * calls take an int id.
 */
using Welletec.Plm.AppServer.Contracts.Attributes;
using System.ServiceModel;

namespace Welletec.Plm.AppServer.Contracts.ServerAutomation {

    [ServiceContract]
    public interface IGlobalReportServiceContract {
        [InWebApi]
        [OperationContract]
        TableResult Reports_GetAllServerTemplateTypes();

        [InWebApi]
        [OperationContract]
        int Reports_RegisterServerTemplate(object content, string contentFileName, string name, string description);

        [InWebApi]
        [OperationContract]
        void Reports_ReplaceServerTemplate(int id, object newContent, string newContentFileName,
            string newName, string newDescription);

        [InWebApi]
        [OperationContract]
        void Reports_DeleteServerTemplate(int id);

        [InWebApi]
        [OperationContract]
        TableResult Reports_GetAllServerTemplates();

        [InWebApi]
        [OperationContract]
        TableResult Reports_GetServerTemplateById(int id);

        [InWebApi]
        [OperationContract]
        TableResult Reports_GetServerTemplateByArchiveGuid(string archiveGuid);

        [InWebApi]
        [OperationContract]
        TableResult Reports_DownloadServerTemplate(int id);

        /// <summary>
        /// exportFormat is typed object, like the content parameters of the register and replace
        /// calls.
        /// </summary>
        [InWebApi]
        [OperationContract]
        TableResult Reports_GenerateInternalServerReport(int serverTemplateId, object exportFormat, string runScriptData);
    }
}
