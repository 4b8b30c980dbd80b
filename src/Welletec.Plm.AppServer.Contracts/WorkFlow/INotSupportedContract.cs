/*
 * Declares a WCF contract for connecting to a database, auditing and monitoring tasks, compiling
 * and running auto operations, and calling plugin functions for a route.
 */
using System.ServiceModel;

namespace Welletec.Plm.AppServer.Contracts.WorkFlow
{
	/// <summary>
	/// In WebApi not supported service operations
	/// </summary>
    [ServiceContract]
    public interface INotSupportedContract
    {
        /// <summary>
        /// Takes no database name, unlike ConnectWorkFlowOnDBEx in IConnectionContract, which takes
        /// stDBName before the same three strings.
        /// </summary>
        [OperationContract]
        void ConnectWorkFlowOnDb(string stIPAddress, string stUserName, string stUserPassword);

        [OperationContract]
        void AuditingTask();

        [OperationContract]
        void CompileAutoOperation(string stScript, string stAutoOp);

        [OperationContract]
        object GetConfig();

        [OperationContract]
        void MonitoringTaskWait();

        [OperationContract]
        object RemoveActiveStateOnStage(int inID_Route, object vaInpData, int inID_InitiatorRemove);

        [OperationContract]
        object ExecuteAutoOperationOnReturnLine(int inID_Route, int inID_FirstOperation, int inID_SecondOperation);

        [OperationContract]
        object ExecuteAutoOperation(int inID_Route, int inIdAutoOp);

        [OperationContract]
        object ExecSPPlugin(int inIdRoute, string stDllPath, string stFunctionName, object vaUserVar);
    }
}
