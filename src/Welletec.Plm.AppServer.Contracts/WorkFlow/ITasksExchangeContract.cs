/*
 * Declares a WCF service contract for recording exchange tasks and for reading or setting the GUID
 * attached to a task. Every operation is keyed by a task id and task type, except the lookup by
 * GUID.
 */
using System.ServiceModel;
using Welletec.Plm.AppServer.Contracts.Attributes;

namespace Welletec.Plm.AppServer.Contracts.WorkFlow
{
	[ServiceContract]
	public interface ITasksExchangeContract
	{
		[OperationContract]
		void FixedExchangeTask(int taskId, int TaskType, string stFileName, string ToDep, string FromDep, int SwapType);
		[OperationContract]
		TableResult GetInfoAboutTaskGUID(string GUID);
		[OperationContract]
		TableResult GetInfoExchangeTask(int taskId, int TaskType);
		[OperationContract]
		TableResult GetTaskGUID(int taskId, int TaskType);
		[OperationContract]
		void UpdateGUIDTask(int taskId, string GUID, int TaskType);
	}
}
