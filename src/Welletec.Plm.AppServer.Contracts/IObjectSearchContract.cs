/*
 * Declares a WCF contract of search operations, most of which return a TableResult.
 * FindObjectsInContext2 and FindObjectsSimple are the only members marked InWebApi.
 */
using System.ServiceModel;
using Welletec.Plm.AppServer.Contracts.Attributes;

namespace Welletec.Plm.AppServer.Contracts
{
	[ServiceContract]
    public interface IObjectSearchContract
    {
        [OperationContract()]
        TableResult FindObjects(string stTypeName, string stProductName, string stVersionNumber, string stStateName, string stAttrCondition, string stProjects, string stLink);

        [OperationContract()]
        TableResult FindObjectsInContext(string stContext, string stSchemeSearch, int inParams);

        [InWebApi()]
        [OperationContract()]
        TableResult FindObjectsInContext2(string stContext, string stSchemeSearch, int inParams);

        [OperationContract()]
        TableResult FindObjectsFast(string parameters);

        /// <summary>
        /// FindFiles returns object, so whatever the service sends back must have a runtime type
        /// the serializer knows.
        /// </summary>
        [OperationContract()]
        object FindFiles(int inIdVersion, string stTypeList, int inParams);     

        [InWebApi()]
        [OperationContract()]
        TableResult FindObjectsSimple(string searchText, int options, string[] attributes, int[] context, string[] types);
    }
}
