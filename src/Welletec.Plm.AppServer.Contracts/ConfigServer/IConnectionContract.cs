/*
 * Declares a WCF contract for database sessions: read-only and settable properties, init and
 * deinit, connecting with a database name and credentials, listing databases, reading database
 * properties, and clearing data or metadata. Property accessors are exposed as operations, and WCF
 * names them after the accessor, such as get_UseSync, unless Name sets a prefixed name.
 */
using Welletec.Plm.AppServer.Contracts.Core;
using System.Data;
using System.ServiceModel;

namespace Welletec.Plm.AppServer.Contracts.ConfigServer
{
    [ServiceContract]
    public interface IConnectionContract
    {
        int AdminNoDPC { [OperationContract] get; }

        /// <summary>
        /// Name overrides the default get_ApplicationVersion operation name, so clients call
        /// Config_get_ApplicationVersion.
        /// </summary>
        string ApplicationVersion { [OperationContract(Name = "Config_get_ApplicationVersion")] get; }

        string CurrentBase { [OperationContract(Name = "Config_get_CurrentBase")] get; }

        int IsTSOD { [OperationContract] get; }
        string OutputFormat { [OperationContract] get; [OperationContract] set; }
        int ServerType { [OperationContract] get; }
        string TemplatePath { [OperationContract] get; [OperationContract] set; }

        int UseSync { [OperationContract] get; }

        [OperationContract]
        object ClearDbData();

        [OperationContract]
        object ClearDbMetaData();

        [OperationContract(Name = "Config_ConnectToDBEx")]
        [ComExportComPlusImpersonate]
        object ConnectToDBEx(string stDBName, string stUser, string stPasswd);

        [OperationContract]
        object DeInit();

        [OperationContract(Name = "Config_GetDBList")]
        object GetDBList();

        [OperationContract]
        TableResult GetDbProperties(int inGroup);

        /// <summary>
        /// Returns a DataTable rather than the TableResult of GetDbProperties. It also carries
        /// ComExportIgnore besides its Config_-prefixed name.
        /// </summary>
        [OperationContract(Name = "Config_GetDatabaseProperties")]
        [ComExportIgnore]
        DataTable GetDatabaseProperties(int propertyGroup);

        [OperationContract]
        object Init();

        [OperationContract]
        void SetSignSettings(string stProperty, string stValue);

    }
}
