/*
 * Declares the WCF service contract for workflow routes and their items: task lists, stages and
 * sub-flows, multi-task workers, sequences between items, item state, attached documents,
 * variables, stage attributes, conditions and containers. Each signature is a request that a
 * client sends and the implementing service answers, mostly with a TableResult for reads and void
 * or an int for writes. Items, stages, routes and workers are addressed by int identifiers. Many
 * values are typed as object, and a few are passed as ref or out.
 */
using Welletec.Plm.AppServer.Contracts.Core;
using Welletec.Plm.AppServer.Contracts.Attributes;
using System.ServiceModel;

namespace Welletec.Plm.AppServer.Contracts.WorkFlow
{
  /// <summary>
  /// Under WCF, only methods marked [OperationContract] become operations of this contract.
  /// Operation names must be unique within it, so new variants need a new name, as with the Ex, Ex2
  /// and 2 suffixes below, rather than a C# overload.
  /// </summary>
  [ServiceContract]
  public interface IRouteItemsContract
  {
    [InWebApi]
    [OperationContract]
    TableResult GetTaskListForActor(int inIdActor, int inRetMode);

    [OperationContract]
    TableResult GetCompletedTaskListForActor(int inIdActor);
    
    /// <summary>
    /// No operation here sets IsOneWay, so each void call, like this one, still waits for a reply.
    /// Exceptions raised by the service reach the client as faults rather than being lost.
    /// </summary>
    [InWebApi]
    [OperationContract]
    void SetTaskState(int inID_Route, int inID_Operation, int inStateTask, string stMessageBody);

    [OperationContract]
    TableResult GetRoleListIntoProcess(int inID_Route);

    [OperationContract]
    void AddStageDocument(int inIdStage, int inIdPDMObject, int inIdParentObject);

    [InWebApi]
    [OperationContract]
    TableResult AddStageDocuments(int inIdStage, object[] objs);

    [OperationContract]
    TableResult GetRoleListForUserIntoProcess(int inID_Route, int inIdUser);
    
    [InWebApi]
    [OperationContract]
    void DelStageDocument(int inIdStage, int inIdPDMObject);

    [OperationContract]
    TableResult GetJobsListIntoProcess(int inID_Route);
    
    [OperationContract]
    TableResult GetAttachDocListIntoStageLight(int inIdStage);
    
    [InWebApi]
    [OperationContract]
    TableResult GetAttachDocListIntoStage(int inIdStage);
    
    /// <summary>
    /// stVariables is an opaque string to the contract; its format is decided by the
    /// implementation.
    /// </summary>
    [OperationContract]
    void SetOperVariables(int inIdOper, string stVariables);
    
    [OperationContract]
    TableResult GetAssignedStage(int inIdOper);
    
    [OperationContract]
    TableResult GetInfoAboutItem(int inIdItem);
    
    [OperationContract]
    TableResult GetTaskListEx();
    
    [OperationContract]
    void SetStageActuated(int inIdStage, int inActuated);

    [InWebApi]
    [OperationContract]
    TableResult GetPreviousVisas(int inID_Operation);

    [InWebApi]
    [OperationContract]
    TableResult GetListStageToWhichPossibleReturn(int inID_Operation);

    [InWebApi]
    [OperationContract]
    TableResult GetInfoAboutStage(int inIdStage);
    
    [OperationContract]
    void StartNextStage(int inID_Route, int inIdItem, int inDirect);
    
    [InWebApi]
    [OperationContract]
    void TransformStageToSubProcess(int inIdStage, object vaIdTBP);
    
    [OperationContract]
    TableResult rep_ExecutedJobs(int inID_Parent);
    
    [OperationContract]
    void AddStageDocNoCheck(int inIdStage, int inIdPDMObject, int inIdParentObject, int boNoCheck);
    
    [OperationContract]
    TableResult rep_CarriedOutJobs(int inID_Parent);
    
    [InWebApi]
    [OperationContract]
    void TransformSubProcessToStage(int inIdSubFlow);
    
    [OperationContract]
    void DelStageDocNoCheck(int inIdStage, int inIdPDMObject, int inCheck);

    [InWebApi]
    [OperationContract]
    TableResult GetRouteItems(int inIdRoute);

    [InWebApi]
    [OperationContract]
    TableResult GetInfoAboutOperation(int inIdOper);
    
    [OperationContract]
    TableResult GetItemSequenceOnBP(int inIdRoute);
    
    [OperationContract]
    TableResult GetNextItems(int inIdItem);
    
    /// <summary>
    /// Every argument is typed object, so a client can pass null for any of them. Because inIdStage
    /// is ref, the value the service leaves in it is sent back in the reply and written into the
    /// caller's variable.
    /// </summary>
    [InWebApi]
    [OperationContract]
    void InsUpdStageIntoBP(
      object stTask,
      object inCriticalTerm,
      object dtDatePlan,
      object inCanControl,
      object inActive,
      object inIdRole,
      object inIdUser,
      object inIdBProc,
      object inCanTransform,
      ref object inIdStage,
      object inTimeConstraint,
      object inFromBPStart);
    
    [OperationContract]
    void DelBPItem(int inIdItem);
    
    /// <summary>
    /// inIdOperInst is ref, so the caller both supplies a value and receives the one the service
    /// sets. stVariables is object here, unlike the string taken by SetOperVariables.
    /// </summary>
    [OperationContract]
    void InsUpdOpInstance(int inIdOperDescr, int inIsWait, object stVariables, int inIdProc, ref object inIdOperInst);

    [InWebApi]
    [OperationContract]
    void AddRouteItemsSeq(object inIdFirst, int inIdSecond, int inType);
    
    [OperationContract]
    void DelRouteItemsSeq(object inIdFirst, int inIdSecond, int inType);
    
    [InWebApi]
    [OperationContract]
    void AddRouteItemsRetSeq(int inIdFirst, int inIdSecond);
    
    [OperationContract]
    TableResult GetPrevItems(int inIdItem);
    
    [OperationContract]
    TableResult GetSeqBetweenItems(int inIdFirst, int inIdSecond);
    
    /// <summary>
    /// The state comes back as a plain object, so the caller has to cast it. The same applies to
    /// the object returned by each SetItemState variant.
    /// </summary>
    [OperationContract]
    object GetItemState(int inIdItem);
    
    [OperationContract]
    object SetItemState(int inIdItem, int inState, int inAddSignature);
    
    [OperationContract]
    TableResult GetFirstItems(int inIdRoute);
    
    [OperationContract]
    TableResult GetStagesOnPath(int inIdFirst, int inIdSecond);

    [InWebApi]
    [OperationContract]
    TableResult GetInfoAboutSubFlow(int inIdSubFlow);
    
    [OperationContract]
    TableResult GetInfoAboutChildProcess(int inIdChildProc);

    /// <summary>
    /// inIdSubFlow is out, so any value the caller holds is not sent. Only the value assigned by
    /// the service comes back. The other settings are typed int here, whereas UpdateSubFlow takes
    /// object for the matching values.
    /// </summary>
    [InWebApi]
    [OperationContract]
    void InsSubFlow(int inIdBP, int inIdTBP, object inIdRole, object inIdUser, object stTask, int inTimeLimit, object vaPlanEnd, int inCanControl, int inActive, int inStop, int inCanTransform, out object inIdSubFlow, int inTimeConstraint, int inFromBPStart);

    /// <summary>
    /// Apart from inIdSubFlow, every value is object, so each may be passed as null.
    /// </summary>
    [InWebApi]
    [OperationContract]
    void UpdateSubFlow(int inIdSubFlow, object inIdUser, object stTask, object inTimeLimit, object vaPlanEnd, object inCanControl, object inActive, object inStop, object inCanTransform, object vaTBP_ID, object inTimeConstraint, object inFromBPStart);

    [InWebApi]
    [OperationContract]
    void RollBackStages(int inIdRoute, int inIdFirst, int inIdSecond, string stStages, string stBody);
    
    [OperationContract]
    object SetItemStateNoHandler(int inIdItem, int inState);

    [InWebApi]
    [OperationContract]
    void SetStageTerm(int inIdStage, int inTimeLimit, object vaPlanEnd, int inTimeConstraint, int inFromBPStart);

    [OperationContract]
    object SetItemStateInternal(int inIdItem, int inState);

    [OperationContract]
    void SetStageExecutorInternal(int inIdStage, object inIdUser, object inIdRole, int inCheckAccess);

    [OperationContract]
    void SetStageTermInternal(int inIdStage, int inTimeLimit, object vaPlanEnd, int inTimeConstraint, int inFromBPStart, int inCheckAccess);

    [InWebApi]
    [OperationContract]
    void SetStageExecutor(int inIdStage, object inIdUser, object inIdRole);

    [OperationContract]
    TableResult GetOperInstDescr(int inIdAutoOp);

    [InWebApi]
    [OperationContract]
    void SetStageTask(int inIdStage, object stTask);
    
    /// <summary>
    /// sbyte limits each mask argument to the range -128 to 127. A wider mask value cannot be
    /// expressed through this operation.
    /// </summary>
    [OperationContract]
    TableResult GetTaskListForUser(int inIdUser, sbyte inUserRoleMask, sbyte inProcessStateMask, int inStageStateMode);
    
    [OperationContract]
    TableResult GetActiveOperWaitList();
    
    [OperationContract]
    TableResult GetSubProcsOfBP(int inIdRoute);

    [InWebApi]
    [OperationContract]
    TableResult GetStagesOfBP(int inIdRoute);
    
    [OperationContract]
    void AddStageDocumentSimple(int inIdStage, int inIdVersion, int inIdParentVersion, int inCheckAccess);
    
    /// <summary>
    /// Besides the item and target state, this variant adds a signature flag, an access-check flag
    /// and a free-text comment that reach the service unchanged.
    /// </summary>
    [OperationContract]
    object SetItemStateSimple(int inIdItem, int inState, int inAddSignature, int inCheckAccess, string stUserComment);
    
    [OperationContract]
    void RollBackStagesSimple(int inIdFirst, int inIdSecond, string stStages, string stMsg);
    
    [OperationContract]
    void DelStageDocumentSimple(int inIdStage, int inIdVersion, int inCheckAccess);
    
    [OperationContract]
    void SetStageActuatedSimple(int inIdStage, int inActuated, int inCheckAccess);
    
    [OperationContract]
    void TransformStageToSubProcessSimple(int inIdStage, object vaIdTBP);

    [InWebApi]
    [OperationContract]
    void SetStageExecutorSimple(int inIdStage, object inIdUser, object inIdRole, int inCheckAccess);
    
    [OperationContract]
    TableResult GetTaskListForObject(int inIdVersion, int inProcessStateMask, int inStageStateMode);
    
    [InWebApi]
    [OperationContract]
    TableResult GetRouteTasks(int routeId, int mode);

    /// <summary>
    /// These three parameters are by-value in C#, so under WCF a value the service changes is not
    /// returned to the caller, whatever the ComExportByRef marking adds elsewhere.
    /// </summary>
    [OperationContract]
    void SetStageDates(int stageId, [ComExportByRef] object dtTaskSend, [ComExportByRef] object dtStart, [ComExportByRef] object dtEnd);

    [OperationContract]
    void SetStageSignRole(int inIdStage, object inSignRole);

    [InWebApi]
    [OperationContract]
    void SetStageAssignOwner(int inIdStage, int biAssignOwner);
    
    [OperationContract]
    TableResult GetAttachTaskListByObject(int idObject);

    [InWebApi]
    [OperationContract]
    void SetRouteItemVariable(int itemId, string varName, string varValue);

    /// <summary>
    /// The blob is sent whole as a byte array inside the message, so its size is bounded by the
    /// binding's configured message limits.
    /// </summary>
    [OperationContract]
    void SetRouteItemBlobVariable(int itemId, byte[] value);

    [InWebApi]
    [OperationContract]
    TableResult GetRouteItemVariables(int itemId);

    [OperationContract]
    string GetRouteItemVariable(int itemId, string varName);
    
    [OperationContract]
    TableResult GetRouteItemBlobVariable(int itemId);

    [InWebApi]
    [OperationContract]
    void SetStageAttrValue(int stageId, string attrName, string attrValue, int checkAccess);

    [InWebApi]
    [OperationContract]
    void DelStageAttrValue(int stageId, string attrName, int checkAccess);

    [OperationContract]
    TableResult GetStageAttrValues(int stageId);

    /// <summary>
    /// Both arrays travel in full in the request, and the single TableResult holds the values for
    /// all the requested stages and attributes together.
    /// </summary>
    [InWebApi]
    [OperationContract]
    TableResult GetStagesAttrValues(int[] stageIds, int[] attrIds);

    [OperationContract]
    void SetSubFlowAutoCompletion(int stageId, bool autoCompletion);
    
    [InWebApi]
    [OperationContract]
    void AttachBProcIntoStage(int idStage, int idBProc);

    [InWebApi]
    [OperationContract]
    void DetachBProcFromStage(int idStage, int idBProc);
	
    [InWebApi]
    [OperationContract]
    TableResult GetAttachBProcessesIntoStage(int idStage);
    
    [InWebApi]
    [OperationContract]
    TableResult GetAttachStagesIntoBProcess(int idBproc);
    
    [OperationContract]
    TableResult GetConditionOperations(int condId);
    
    /// <summary>
    /// The new condition's id is returned as an int, and AddConditionOperation,
    /// MoveConditionOperation and the later update and delete calls take that id or a
    /// condition-operation id in turn.
    /// </summary>
    [OperationContract]
    int CreateCondition(int bProcId);
    
    [OperationContract]
    int AddConditionOperation(int condId, int operDescrId, string variables);
    
    [OperationContract]
    int MoveConditionOperation(int condOperId, int operOrder);
    
    [OperationContract]
    void DelConditionOperation(int condOperId);
    
    [OperationContract]
    void UpdConditionOperation(int condOperId, int operDescrId, string variables);

    [InWebApi]
    [OperationContract]
    TableResult GetStageAttachedObjectKinds(int[] stageIds);

    [OperationContract]
    void UpdTBPStructItemDescription(int itemId, int itemType, string description);

    [InWebApi]
    [OperationContract]
    TableResult GetInfoAboutMultiTask(int stageId);

    [InWebApi]
    [OperationContract]
    TableResult GetMultiTaskWorkers(int stageId);

    /// <summary>
    /// userId, positionId and signRoleId are object, so null can be sent for any of them. The
    /// returned int identifies the new worker for the later worker calls.
    /// </summary>
    [OperationContract]
    int AddMultiTaskWorker(int stageId, object userId, object positionId, object signRoleId);
    
    /// <summary>
    /// Differs from AddMultiTaskWorker only by the two bool check flags. AddMultiTaskWorkerEx2
    /// further adds userGroupId.
    /// </summary>
    [OperationContract]
    int AddMultiTaskWorkerEx(int stageId, object userId, object positionId, object signRoleId, bool checkAppointerWorkers, bool checkSignRole);

    [OperationContract]
    void DelMultiTaskWorker(int workerId);

    [OperationContract]
    void SetMultiTaskWorkerUserPosition(int workerId, object userId, object positionId);

    [OperationContract]
    void SetMultiTaskWorkerSignRole(int workerId, object signRoleId);

    [InWebApi]
    [OperationContract]
    void SetMultiTaskWorkerDecision(int workerId, int decision, string resolution);

    [InWebApi]
    [OperationContract]
    int GetMultiTaskDecisionResult(int stageId);

    /// <summary>
    /// Returns the id of the new multi-task, which UpdateMultiTask, GetInfoAboutMultiTask and the
    /// worker operations then take as stageId.
    /// </summary>
    [InWebApi]
    [OperationContract]
    int CreateMultiTask(int bpId, string task, object timeLimit, object planEnd, int control, int isActive, object timeConstraint, int checkBPStart, int quorum, int quorumUnit, bool rejectImmediate, int appointerWorkers);

    [InWebApi]
    [OperationContract]
    void UpdateMultiTask(int stageId, string task, object timeLimit, object planEnd, int control, int isActive, object timeConstraint, int checkBPStart, int quorum, int quorumUnit, bool rejectImmediate, int appointerWorkers, bool checkAccess);

    [OperationContract]
    TableResult GetInfoAboutStages(int[] stageIds);

    [OperationContract]
    TableResult GetInfoAboutMultiTaskWorker(int workerId);

    [OperationContract]
    TableResult GetTaskList(int[] stageIds, object dateBegin, object dateEnd, string stageStates, string bpStates, string workers);

    [OperationContract]
    TableResult GetInfoAboutContainers(int bpId, int mode);

    [InWebApi]
    [OperationContract]
    TableResult GetRouteTree(int bpId, int mode);

    /// <summary>
    /// Same inputs as SetStageExecutorSimple plus userGroupId, under a separate name because WCF
    /// does not allow overloads.
    /// </summary>
    [InWebApi]
    [OperationContract]
    void SetStageExecutorSimpleEx(int stageId, object userId, object roleId, int checkAccess, object userGroupId);

    [OperationContract]
    int AddMultiTaskWorkerEx2(int stageId, object userId, object positionId, object signRoleId, bool checkAppointerWorkers, bool checkSignRole, object userGroupId);

    /// <summary>
    /// parentContainerId gives the nesting. AddRouteItemToBPContainer then places stages or other
    /// containers into a container, with isContainer saying which kind itemId names.
    /// </summary>
    [OperationContract]
    int CreateBPContainer(int bpId, string containerTask, int parentContainerId);

    [OperationContract]
    void DeleteBPContainer(int containerId);

    [OperationContract]
    void AddRouteItemToBPContainer(int itemId, bool isContainer, int parentContainerId);

    [OperationContract]
    void DeleteRouteItemFromBPContainer(int itemId, bool isContainer);

    [OperationContract]
    void SetMultiTaskWorkerUserPositionGroup(int workerId, object userId, object positionId, object userGroupId);
	
    /// <summary>
    /// Takes the same parameters, in the same order, as InsUpdStageIntoBP, with userGroupId added
    /// at the end. It uses ref inIdStage in the same way.
    /// </summary>
    [InWebApi]
    [OperationContract]
    void InsUpdStageIntoBP2(
      object stTask,
      object inCriticalTerm,
      object dtDatePlan,
      object inCanControl,
      object inActive,
      object inIdRole,
      object inIdUser,
      object inIdBProc,
      object inCanTransform,
      ref object inIdStage,
      object inTimeConstraint,
      object inFromBPStart,
      object userGroupId);

    /// <summary>
    /// This method has no [OperationContract], so WCF does not expose it as an operation of this
    /// contract. The global:: prefix is needed because, inside this namespace, a bare AppServer
    /// would resolve to Welletec.Plm.AppServer first.
    /// </summary>
    [InWebApi]
    [ComExportIgnore]
    void UpdateTaskProperties(int id, global::AppServer.Contracts.DTO.Workflow.UpdateRouteStageOrSubFlowDto updateDto);

    /// <summary>
    /// This method also lacks [OperationContract], so it is not a WCF operation. Its DTO type is
    /// reached through global:: for the same name-resolution reason as the method above.
    /// </summary>
    [InWebApi]
    [ComExportIgnore]
    void UpdateMultitaskProperties(int id, global::AppServer.Contracts.DTO.Workflow.UpdateRouteMultitaskDto updateDto);
  }
}
