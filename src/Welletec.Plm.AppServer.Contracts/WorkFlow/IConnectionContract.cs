/*
 * Declares the WCF contract for opening a workflow session against a named database and for
 * reading or setting session-level values such as the current role, properties, database lists and
 * connection info.
 */
using Welletec.Plm.AppServer.Contracts.Attributes;
using System.ServiceModel;
using Welletec.Plm.AppServer.Contracts.Core;

namespace Welletec.Plm.AppServer.Contracts.WorkFlow
{
    [ServiceContract]
    public interface IConnectionContract
    {
        /// <summary>
        /// Name sets the WCF operation name, so this is published as WFConnectToDB; renaming the C#
        /// method leaves the wire name alone, while changing Name breaks existing clients. SetProps
        /// and GetInfoAboutCurrentUser are renamed the same way.
        /// </summary>
        [OperationContract(Name = "WFConnectToDB")]
        [ComExportComPlusImpersonate]
        void ConnectToDB(string stDBName, string stUser, string stPasword);

        [OperationContract]
        [ComExportComPlusImpersonate]
        void ConnectWorkFlowOnDBEx(string stDBName, string stIPAddress, string stUserName, string stUserPassword);

        [OperationContract]
        [ComExportNoError]
        object GetSPVersion();

        [OperationContract]
		[ComExportNoError]
		void SenDbListForPgi(object vaData);

        [OperationContract]
        [ComExportNoError]
        void SendDbList(object vaData);

        [OperationContract(Name = "WFSetProps")]
        object SetProps(string PropName, object PropValue);

        [OperationContract]
        [ComExportNoError]
        void SetCurrentRoleName(string stRoleName);

        [OperationContract(Name = "WFGetInfoAboutCurrentUser")]
        TableResult GetInfoAboutCurrentUser();

        [OperationContract]
        TableResult GetAuditDBList();

        [OperationContract]
        void SetAuditDbList(object vaData);

        [OperationContract]
        [ComExportNoError]
        void SetResultDLLFunction(string stResult);

        [OperationContract]
        TableResult GetDBConnectInfo();

        /// <summary>
        /// OperationContract sits on each getter, so each of these read-only properties is exposed
        /// as its own operation, with no setter.
        /// </summary>
        string ComputerName { [OperationContract] get; }

        string CurrentDataBase { [OperationContract] get; }

        int CurrentUserID { [OperationContract] get; }
    }
}
