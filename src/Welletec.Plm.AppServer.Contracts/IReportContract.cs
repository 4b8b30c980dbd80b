/*
 * Declares a WCF contract for report queries, templates, report folders, parameters and
 * favourites. Each member is marked either InWebApi or NotSupportedInWebApi, or carries neither
 * attribute. All operations are request-reply calls with no shared state.
 */
using System.ServiceModel;
using Welletec.Plm.AppServer.Contracts.Attributes;

namespace Welletec.Plm.AppServer.Contracts
{
	[ServiceContract]
    public interface IReportContract
    {
        [NotSupportedInWebApi()]
        [OperationContract()]
        object NewTemplate(string stTemplateName, bool boIsLocal);

        [NotSupportedInWebApi()]
        [OperationContract()]
        void DelTemplate(int inIdTemplate);

        [OperationContract()]
        TableResult GetInfoAboutQuery(int inIdQuery, int inMode);

        [InWebApi()]
        [OperationContract()]
        TableResult GetInfoAboutTemplate(int inIdTemlate, int inMode);

        [OperationContract()]
        void UpQuery(int inIdQuery, int inIdNewQuery, string stNewQueryName, string stNewProcName);

        /// <summary>
        /// vaContent arrives as a single byte array in one message, so the size of a template is
        /// bounded by the binding's message quotas.
        /// </summary>
        [NotSupportedInWebApi()]
        [OperationContract()]
        void UpTemplate(int inIdTemplate, string stNewTemplateName, bool boIsLocal, bool boAddContent, byte[] vaContent, bool boClearContent);

        [OperationContract()]
        void BindReportTemplate(int inIdQuery, int inIdTemplate, bool boBind);

        /// <summary>
        /// vaObjectList is object, so its runtime type must be one the serializer can resolve, or
        /// the request fails before it reaches the service.
        /// </summary>
        [InWebApi()]
        [OperationContract()]
        TableResult GetReport(string stReportName, object vaObjectList, string stParams);

        [InWebApi()]
        [OperationContract()]
        TableResult GetReportsAndFolders(int inIdFolder);

        [InWebApi()]
        [OperationContract()]
        TableResult GetReportProperties(int inIdReport);

        [InWebApi()]
        [OperationContract()]
        TableResult GetParameterList(int inIdReport);

        [InWebApi()]
        [OperationContract()]
        void NewFavReport(int inIdReport);

        [InWebApi()]
        [OperationContract()]
        void DelFavReport(int inIdReport);
    }

}
