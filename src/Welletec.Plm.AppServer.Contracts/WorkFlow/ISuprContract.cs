/*
 * Declares one WCF service contract for a task-planning back end: tasks, milestones, plans, plan
 * versions, links, workers, checkers, subscribers, attributes, attachments, favourites, work
 * records and templates. Every member up to suSetPlanArchive is marked OperationContract. Most of
 * them also carry the InWebApi marker, and some parameters carry ComExportByRef. The closing batch
 * members take arrays of task ids and nullable values, and are marked InWebApi and ComExportIgnore
 * but not OperationContract. The interface holds no state and fixes no call order; it only fixes
 * the names, parameter lists and result types that the service and its clients must agree on.
 */
using Welletec.Plm.AppServer.Contracts.Attributes;
using Welletec.Plm.AppServer.Contracts.Core;
using Welletec.Plm.AppServer.Contracts.DTO.Workflow;
using System.ServiceModel;

namespace Welletec.Plm.AppServer.Contracts.WorkFlow
{
    /// <summary>
    /// Because WCF builds message actions from method names, every operation name in this contract
    /// must stay unique; adding an overload requires a distinct OperationContract Name. Parameter
    /// names and their order shape the request message, so renaming or reordering a parameter
    /// changes what existing clients send.
    /// </summary>
    [ServiceContract]
    public interface ISuprContract
    {
        /// <summary>
        /// This member carries OperationContract but not InWebApi, unlike most members here, so any
        /// code that picks members by the InWebApi marker leaves it out.
        /// </summary>
        [OperationContract]
        int suGetActorTypesForVersion(int inIDPlanTask, int inIdActor);

        [InWebApi]
        [OperationContract]
        TableResult suGetTaskHistory(int inTaskID, int inWithSubtasks);

        /// <summary>
        /// A void OperationContract without IsOneWay is still request-reply in WCF. The caller
        /// waits for the service to finish and receives any fault the operation raises.
        /// </summary>
        [InWebApi]
        [OperationContract]
        void suChangeTaskKind(int taskId, int taskKind);

        [InWebApi]
        [OperationContract]
        TableResult suCheckResourceConflict(int inIdTask);

        [InWebApi]
        [OperationContract]
        TableResult suGetTaskHistoryContent(int inIDTaskHistory, int inChangedSubj);

        /// <summary>
        /// The result is typed object, so the contract does not fix what comes back. Whatever the
        /// service returns must be a type the WCF serializer can write and the client can resolve.
        /// </summary>
        [InWebApi]
        [OperationContract]
        object suSetTimeConflict(int inIdTask, int inFlag);

        [InWebApi]
        [OperationContract]
        object suSetResourceConflict(int inIdTask, int inFlag);

        /// <summary>
        /// Compared with suNewTask, this takes no plan duration, plan finish date, actual duration,
        /// finish date, completion or end restriction. Only planStartDate is a non-nullable
        /// DateTime; description, deadline and startDate are object, so they may carry null or a
        /// value of any serializable type.
        /// </summary>
        [InWebApi]
        [OperationContract]
        int suNewMilestone(int parentId, int childPos, string topic, object description, int authorId, System.DateTime planStartDate, object deadline, object startDate, int priority, int taskState, int calcDirection, int beginRestriction);

        [InWebApi]
        [OperationContract]
        void suUpdateMilestone(int taskId, string topic, object description, int authorId, System.DateTime planStartDate, object deadline, int priority, int calcDirection, int beginRestriction);

        /// <summary>
        /// Has the same eighteen-parameter shape as suNewTask, except that the description is a
        /// string here rather than an object.
        /// </summary>
        [InWebApi]
        [OperationContract]
        int suNewPlan(int parentId, int childPos, string stPlanName, string stDescription, int authorId, double planDuration, System.DateTime planStartDate, System.DateTime planFinishDate, object deadline, double duration, object startDate, object finishDate, int priority, int completion, int state, int calcDirection, int beginRestriction, int endRestriction);

        [InWebApi]
        [OperationContract]
        void suSetStateMilestone(int inIdTask, int inTaskState, string Comment, int TaskReference);

        [OperationContract]
        void suUpdatePlan(int inIDPlan, string stPlanName, string stDescription, int inActual);

        [OperationContract]
        void suDeletePlan(int inIDPlan);

        /// <summary>
        /// ComExportByRef marks these parameters, but the C# signature has no ref or out keyword.
        /// They are therefore passed by value, and a WCF caller never sees changes the service
        /// makes to them.
        /// </summary>
        [OperationContract]
        int suNewPlanVersion(int inIDPlan, string stNumber, [ComExportByRef] object dtDateOfCreate, [ComExportByRef] object dtPeriodBegin, [ComExportByRef] object dtPeriodEnd);

        [OperationContract]
        void suUpdatePlanVersion(int inIdPlanVersion, [ComExportByRef] object dtPeriodBegin, [ComExportByRef] object dtPeriodEnd);

        [OperationContract]
        void suDeletePlanVersion(int inIdPlanVersion);

        [OperationContract]
        void suSetStatePlanVersion(int inIdPlanVersion, [ComExportByRef] object dtDateOfApprove, int inState);

        [OperationContract]
        object suCheckTopicalityPlanVersion(int inIdPlanVersion);

        [InWebApi]
        [OperationContract]
        TableResult suGetDeletedTasks();

        /// <summary>
        /// inDuration is an object like the two dates, so none of the three values is constrained
        /// to a particular type by the contract.
        /// </summary>
        [InWebApi]
        [OperationContract]
        void suSetActualDates(int inIdTask, [ComExportByRef] object dtStart, [ComExportByRef] object dtFinish, [ComExportByRef] object inDuration);

        /// <summary>
        /// The plan-version members below, through suGetPlanTask, carry only OperationContract.
        /// Plan tasks are addressed by the pair of plan version id and task id, and
        /// suDeletePlanTask takes that pair in the reverse order.
        /// </summary>
        [OperationContract]
        int suNewPlanTask(int inIdPlanVersion, int inIdTask, int inChildPos, bool isCriticality);

        [OperationContract]
        void suUpdatePlanTask(int inIdPlanVersion, int inIdTask, int inChildNum, bool isCriticality);

        [OperationContract]
        void suDeletePlanTask(int inIdTask, int inIdPlanVersion);

        [OperationContract]
        void suSetPlanActor(int inActorType, int inIdActor, int inIdPlanVersion);

        [OperationContract]
        void suDeletePlanActor(int inIdActor, int inActorType, int inIdPlanVersion);

        [OperationContract]
        TableResult suGetPlan(int inIDPlan);

        [OperationContract]
        TableResult suGetPlanVersion(int inIdPlanVersion);

        [OperationContract]
        TableResult suGetWorkerPlanVersions(int inIdUser, int inActorType, int inState);

        [OperationContract]
        TableResult suGetPlanTasks(int inIdPlanVersion);

        [OperationContract]
        TableResult suGetPlanActors(int inIdPlanVersion);

        [OperationContract]
        void suRefreshPlanTask(int inIdPlanVersion);

        [OperationContract]
        TableResult suGetPlans(int inIdActor, int inActual);

        [OperationContract]
        TableResult suGetPlanVersions(int inIDPlan);

        [OperationContract]
        TableResult suGetPlanTask(int inIDPlanTask);

        [InWebApi]
        [OperationContract]
        void suSetActualDatesMilestone(int inIdTask, [ComExportByRef] object dtStart);

        [InWebApi]
        [OperationContract]
        TableResult suGetTasksByObjectID(int inIDObject, int inMode);

        /// <summary>
        /// The four reporting queries share taskIdList, stWorkers and stAuthors. Workers and
        /// authors travel as strings rather than arrays, and the contract leaves their format open.
        /// The period bounds are object, not DateTime, so either bound may be null.
        /// </summary>
        [InWebApi]
        [OperationContract]
        TableResult suTasksPlansByPeriod([ComExportByRef] int[] taskIdList, [ComExportByRef] object dtBegin, [ComExportByRef] object dtEnd, [ComExportByRef] string stWorkers, [ComExportByRef] string stAuthors);

        [InWebApi]
        [OperationContract]
        TableResult suNotStartedTasks([ComExportByRef] int[] taskIdList, [ComExportByRef] string stWorkers, [ComExportByRef] string stAuthors);

        [InWebApi]
        [OperationContract]
        TableResult suOverdueTasks([ComExportByRef] int[] taskIdList, [ComExportByRef] object dtBegin, [ComExportByRef] object dtEnd, [ComExportByRef] string stWorkers, [ComExportByRef] string stAuthors);

        /// <summary>
        /// In this query only taskIdList and the period bounds are marked ComExportByRef. The two
        /// summary and milestone switches are sbyte, while the workload switch is int.
        /// </summary>
        [InWebApi]
        [OperationContract]
        TableResult suGetUserWorkLoad([ComExportByRef] int[] taskIdList, [ComExportByRef] object dtBegin, [ComExportByRef] object dtEnd, string stStates, string stWorkers, string stAuthors, int inUseWorkload, int inMinWorkLoad, sbyte inRetSummary, sbyte inRetMilestone);

        [InWebApi]
        [OperationContract]
        TableResult suGetProjects(int inIdUser, [ComExportByRef] object stStates, sbyte inFetchSubscr);

        [InWebApi]
        [OperationContract]
        void suBindWFProcess(int inTaskID, int inBPID);

        [InWebApi]
        [OperationContract]
        int suUnbindWFProcess(int inTaskID);

        [InWebApi]
        [OperationContract]
        void suSetWFProcessParams(int inTaskID, int inStartMode, int inTBP_ID, int inPDMObjectID, int inStartPoint);

        [InWebApi]
        [OperationContract]
        object suGetRelatedTask(int inBP_ID);

        /// <summary>
        /// Like most task queries here, this takes a mode and a string array attrList that select
        /// what the returned table contains. The contract sets no allowed values for either, and
        /// attrList may be null or empty as far as the signature goes.
        /// </summary>
        [InWebApi]
        [OperationContract]
        TableResult suGetNewTasks(int userId, int mode, string[] attrList);

        [InWebApi]
        [OperationContract]
        TableResult suGetCompletedTasks(int userId, int mode, string[] attrList);

        [InWebApi]
        [OperationContract]
        TableResult suFindTasksSimple(string stPattern, bool boTopic, bool boDescription, bool boWorkerName, bool boAuthorName, bool boAttachments, int[] Context, int mode, string[] attrList);

        [InWebApi]
        [OperationContract]
        void suSetChecker(int taskId, int userId);

        [InWebApi]
        [OperationContract]
        void suFireChecker(int taskId, int userId);

        [InWebApi]
        [OperationContract]
        TableResult suGetCheckingTasks(int userId, int[] stateList, int mode, string[] attrList);

        /// <summary>
        /// planStartDate and planFinishDate must always be supplied, because DateTime cannot be
        /// null. deadline, startDate, finishDate and description are object, so each may be null.
        /// </summary>
        [InWebApi]
        [OperationContract]
        int suNewTask(int parentId, int childPos, string topic, object description, int authorId, double planDuration, System.DateTime planStartDate, System.DateTime planFinishDate, object deadline, double duration, object startDate, object finishDate, int priority, int completion, int taskState, int calcDirection, int beginRestriction, int endRestriction);

        /// <summary>
        /// Unlike suNewTask, this update takes no actual duration, start or finish date, or state.
        /// The contract has separate operations that take such values, such as suSetActualDates,
        /// suSetState and suSetPlanDates.
        /// </summary>
        [InWebApi]
        [OperationContract]
        void suUpdateTask(int taskId, string topic, object description, int authorId, double planDuration, System.DateTime planStartDate, System.DateTime planFinishDate, object deadline, int priority, int completion, int calcDirection, int beginRestriction, int endRestriction);

        /// <summary>
        /// This delete returns a TableResult instead of void. The withSubTasks flag is a bool here,
        /// while suGetTaskHistory expresses its subtask switch as an int.
        /// </summary>
        [InWebApi]
        [OperationContract]
        TableResult suDeleteTask(int taskId, bool withSubTasks);

        /// <summary>
        /// dtDateLag is a non-nullable DateTime, so a caller must always send a date, even
        /// alongside an integer lag.
        /// </summary>
        [InWebApi]
        [OperationContract]
        int suNewLink(int priorTaskId, int succTaskId, int linkType, int lag, System.DateTime dtDateLag);

        [InWebApi]
        [OperationContract]
        void suUpdateLink(int linkId, int linkType, int lag, System.DateTime dtDateLag);

        [InWebApi]
        [OperationContract]
        void suDeleteLink(int linkId);

        [InWebApi]
        [OperationContract]
        void suSetWorker(int taskId, int workerId, bool isTrusted, int workLoad, int useWorkLoad);

        [InWebApi]
        [OperationContract]
        void suFireWorker(int taskId, int workerId);

        [InWebApi]
        [OperationContract]
        TableResult suGetWorkers(int taskId);

        /// <summary>
        /// Among the attribute members, create, update and the two list calls carry only
        /// OperationContract and return object. Deleting an attribute and updating or deleting an
        /// attribute value also carry InWebApi.
        /// </summary>
        [OperationContract]
        object suNewAttribute(string name, int attrType);

        [OperationContract]
        object suUpdateAttribute(int attrId, string name, int attrType);

        [InWebApi]
        [OperationContract]
        void suDeleteAttribute(int attrId);

        [OperationContract]
        object suGetAttributeList();

        /// <summary>
        /// The value is passed as object together with a separate valueType integer. The contract
        /// does not tie one to the other.
        /// </summary>
        [OperationContract]
        object suNewAttributeValue(int taskId, string attrName, object Value, int valueType);

        [InWebApi]
        [OperationContract]
        void suUpdateAttributeValue(int taskId, int attrId, int attrValueId, string attrName, object Value, int valueType);

        [InWebApi]
        [OperationContract]
        void suDeleteAttributeValue(int attrValueId);

        [OperationContract]
        object suGetAttributeValueList();

        [InWebApi]
        [OperationContract]
        int suNewTaskAttachment(int inIdTask, string txtURL, string stAttachmentName, int inType, int inIdObjects, int inIdAttachmentType);

        [InWebApi]
        [OperationContract]
        void suUpdateTaskAttachment(int inIdTaskAttachment, string stAttachmentName);

        [InWebApi]
        [OperationContract]
        void suDeleteTaskAttachment(int inIdTaskAttachment);

        [InWebApi]
        [OperationContract]
        TableResult suGetTaskAttachments(int inIdTask);

        [InWebApi]
        [OperationContract]
        TableResult suGetTask(int taskId, int mode, string[] attrList);

        [InWebApi]
        [OperationContract]
        void suUpdateWBS(int parentId, int childId, int childPos);

        [InWebApi]
        [OperationContract]
        void suSetTrust(int taskId, int workerId, bool isTrusted);

        [InWebApi]
        [OperationContract]
        void suSetAuthor(int taskId, int authorId, bool subscribeAuthor);

        [InWebApi]
        [OperationContract]
        void suSetSubscriber(int taskId, int subscriberId, bool isTrusted);

        [InWebApi]
        [OperationContract]
        void suKickSubscriber(int taskId, int subscriberId);

        [InWebApi]
        [OperationContract]
        TableResult suGetTasks(int[] taskIdList, int mode, string[] attrList);

        [InWebApi]
        [OperationContract]
        TableResult suGetWBS(int taskId, int direction, int full, int mode, string[] attrList);

        [InWebApi]
        [OperationContract]
        TableResult suGetLinks(int taskId, int direction, int full, int mode, string[] attrList);

        [InWebApi]
        [OperationContract]
        TableResult suGetSubscribers(int taskId);

        [InWebApi]
        [OperationContract]
        TableResult suGetIncomingTasks(int userId, int[] stateList, int mode, string[] attrList);

        [InWebApi]
        [OperationContract]
        TableResult suGetOutcomingTasks(int userId, int[] stateList, int mode, string[] attrList);

        [InWebApi]
        [OperationContract]
        TableResult suGetSubscribedTasks(int userId, int[] stateList, int mode, string[] attrList);

        [InWebApi]
        [OperationContract]
        TableResult suGetArchivedTasks(int userId, int year, int mode, string[] attrList);

        [InWebApi]
        [OperationContract]
        TableResult suGetCancelledTasks(int userId, int year, int mode, string[] attrList);

        /// <summary>
        /// rangeStart and rangeEnd are object, so either bound may be null. rangeParam and
        /// userAspect are plain integers whose allowed values the contract does not limit.
        /// </summary>
        [InWebApi]
        [OperationContract]
        TableResult suGetTasksEx(int userId, int userAspect, int[] stateList, int rangeParam, object rangeStart, object rangeEnd, int mode, string[] attrList);

        /// <summary>
        /// Here duration is an int, while durations elsewhere in this contract, such as
        /// planDuration, are double.
        /// </summary>
        [InWebApi]
        [OperationContract]
        void suSetState(int taskId, int state, int duration, string Comment, int TaskReference);

        [InWebApi]
        [OperationContract]
        TableResult suGetLinksAll(int[] taskIdList, int direction, int full, int mode, string[] attrList);

        [InWebApi]
        [OperationContract]
        int suGetExistParent(int IdTaskPrior, int IdTaskSucc);

        [InWebApi]
        [OperationContract]
        int suGetExistPrior(int IdTaskPrior, int IdTaskSucc);

        [InWebApi]
        [OperationContract]
        TableResult suGetFavTasks(int IdUser, int mode, string[] attrList);

        [InWebApi]
        [OperationContract]
        void suNewFavTask(int inIdTask, int inIdUser);

        [InWebApi]
        [OperationContract]
        void suDelFavTask(int inIdTask, int inIdUser);

        [InWebApi]
        [OperationContract]
        TableResult suGetTasksByObjects(string objectList, int mode);

        [InWebApi]
        [OperationContract]
        int suNewTaskWork(int taskId, System.DateTime date, double work, string comment);

        [InWebApi]
        [OperationContract]
        void suUpdateTaskWork(int id, System.DateTime date, double work, string comment);

        [InWebApi]
        [OperationContract]
        void suDeleteTaskWork(int id);

        [InWebApi]
        [OperationContract]
        TableResult suGetTaskWorkList(int taskId);

        [InWebApi]
        [OperationContract]
        void suSetPlanDates(int taskId, System.DateTime planStartDate, System.DateTime planFinishDate, double planDuration);

        [InWebApi]
        [OperationContract]
        void suSetPlanWork(int taskId, double planWork);

        [InWebApi]
        [OperationContract]
        void suSetActualWork(int taskId, double work);

        [InWebApi]
        [OperationContract]
        void suSetTaskCompletion(int taskId, int completion);

        [InWebApi]
        [OperationContract]
        void suUpdateTaskProps(int taskId, string topic, object description, int authorId, object deadline, int priority, int calcDirection, int beginRestriction, int endRestriction);

        [InWebApi]
        [OperationContract]
        void suSetTaskFixedProperty(int taskId, int fixedProperty);

        /// <summary>
        /// Attribute values are addressed by attribute name, and the value is passed as a string.
        /// By contrast, suUpdateAttributeValue uses ids and an object value.
        /// </summary>
        [InWebApi]
        [OperationContract]
        void suUpdateTaskAttrValue(int taskId, string attrName, string value);

        [InWebApi]
        [OperationContract]
        void suDeleteTaskAttrValue(int taskId, string attrName);

        [InWebApi]
        [OperationContract]
        TableResult suGetTaskAttrValues(int taskId);

        /// <summary>
        /// Both filters are int arrays. An empty or null array is a legal argument as far as the
        /// signature is concerned.
        /// </summary>
        [InWebApi]
        [OperationContract]
        TableResult suGetTasksAttrValues(int[] ids, int[] attrIds);

        [InWebApi]
        [OperationContract]
        TableResult suGetTaskTemplatesInfo();

        [InWebApi]
        [OperationContract]
        TableResult suGetTaskTemplatesContent();

        /// <summary>
        /// Template content travels as a raw byte array, and the contract does not fix its format.
        /// In WCF the whole array is sent in a single message.
        /// </summary>
        [InWebApi]
        [OperationContract]
        void suSetTaskTemplatesContent(byte[] content);

        /// <summary>
        /// The three role filters are short, unlike the int identifiers used elsewhere. showArchive
        /// is an int while suSetPlanArchive takes a bool.
        /// </summary>
        [InWebApi]
        [OperationContract]
        TableResult suGetPlanList(int userId, short initiatorRole, short executorRole, short subscriberRole, int[] stateList, int showArchive, int mode);

        [InWebApi]
        [OperationContract]
        void suSetPlanArchive(int taskId, bool extract);

        /// <summary>
        /// From here to the end, members have no OperationContract, so WCF does not expose them as
        /// operations of this service contract. They remain part of the C# interface, so every
        /// implementation must still provide them. Each of them returns a TableResult.
        /// </summary>
        [InWebApi]
        [ComExportIgnore]
        TableResult suSetTasksStates(TaskAndState[] tasksAndStates);

        [InWebApi]
        [ComExportIgnore]
        TableResult suSetTaskPlanParameters(PlanParameter[] planParameters);

        /// <summary>
        /// The nullable parameters let a caller pass null for isTrusted, userWorkLoad and
        /// isTakeWorkLoadUser, whereas suSetWorker requires all of them. actorId stays
        /// non-nullable.
        /// </summary>
        [InWebApi]
        [ComExportIgnore]
        TableResult suSetWorkerToTasks(int[] taskIds, int actorId, bool? isTrusted, int? userWorkLoad, bool? isTakeWorkLoadUser);

        /// <summary>
        /// actorId is int? here, so null is a legal argument, whereas suSetChecker always takes a
        /// user id.
        /// </summary>
        [InWebApi]
        [ComExportIgnore]
        TableResult suSetCheckerToTasks(int[] taskIds, int? actorId);

        [InWebApi]
        [ComExportIgnore]
        TableResult suSetActualWorkToTasks(int[] taskIds, double work);

        /// <summary>
        /// Every property except the task ids and strings is nullable. topic and description are
        /// plain strings, which can also be null, and description is a string rather than the
        /// object used by suUpdateTask.
        /// </summary>
        [InWebApi]
        [ComExportIgnore]
        TableResult suUpdatePropsToTasks(int[] taskIds, string topic, string description, int? authorId, int? priority, int? calcDirection, int? beginRestriction, int? endRestriction);

        [InWebApi]
        [ComExportIgnore]
        TableResult suUpdateAttrValueToTasks(int[] taskIds, string attrName, string value);

        /// <summary>
        /// Subscribers arrive as an array of Subscriber objects rather than single ids, so one call
        /// can carry several subscribers for several tasks.
        /// </summary>
        [InWebApi]
        [ComExportIgnore]
        TableResult suSetSubscribersToTasks(int[] taskIds, Subscriber[] subscribers);
    }
}
