/*
 * Declares the WCF contract for event handlers attached to a business process or to one of its
 * stages: adding, reordering, deleting and listing them.
 */
using System.ServiceModel;
using Welletec.Plm.AppServer.Contracts.Attributes;
using Welletec.Plm.AppServer.Contracts.Core;

namespace Welletec.Plm.AppServer.Contracts.WorkFlow
{
    [ServiceContract]
    public interface IEventHandlerContract
    {
        [OperationContract]
        int AddBPEventHandler(int inIdBP, int inIdOpDescr, int inEventCode, int inEventType);

        [OperationContract]
        int MoveBPEventHandler(int operId, int newEventOrder);

        [OperationContract]
        void DeleteEventHandler(int inIdOper);

        /// <summary>
        /// Returns an untyped object, whereas AddBPEventHandler returns int.
        /// </summary>
        [OperationContract]
        object AddStageEventHandler(int inIdStage, int inIdOpDescr, int inEventCode, int inEventType);

        [OperationContract]
        int MoveStageEventHandler(int operId, int newEventOrder);

        [OperationContract]
        TableResult GetBPHandlerList(int inIdBP);

        [OperationContract]
        TableResult GetStageHandlerList(int inIdStage);

        /// <summary>
        /// Without OperationContract this method is not exposed as a WCF operation of the contract.
        /// </summary>
        [ComExportIgnore]
        void HandleDemoEvent();
    }
}
