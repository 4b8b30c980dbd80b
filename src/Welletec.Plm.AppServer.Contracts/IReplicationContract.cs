/*
 * Declares a WCF contract for managing publication rules, subscriptions, their members and
 * schedules, and for reading replication packets, files and history. Several Add operations return
 * an int. The other operations address rules, subscriptions, members and schedules by int ids, and
 * some take GUID strings instead. None of the operations sets IsOneWay, so void calls still wait
 * for a reply and report faults. Several parameters are typed object, and each of them needs a
 * runtime type the serializer can resolve.
 */
using System;
using System.ServiceModel;

namespace Welletec.Plm.AppServer.Contracts
{
/// <summary>
/// Контракт к операциям реплицирования данных
/// </summary>
/// <remarks>
/// Группа методов описывающая операции с данными реплицирования
/// </remarks>
	[ServiceContract]
    public interface IReplicationContract
    {
        [OperationContract()]
        TableResult GetPublicationRules();
        [OperationContract()]
        string GetPubSelectionRule(int pubId);
        [OperationContract()]
        TableResult GetPubFormingRule(int pubId);
        [OperationContract()]
        TableResult GetSubscriptions();
        [OperationContract()]
        TableResult GetSubsPubRules(int subId);
        [OperationContract()]
        TableResult GetSubsMembers(int subId);
        [OperationContract()]
        TableResult GetSynchMembers();
        /// <summary>
        /// subId is object here, unlike the int subId used elsewhere in this contract, so it may be
        /// null and any non-null value must have a serializable runtime type.
        /// </summary>
        [OperationContract()]
        TableResult GetSubsPeriod(object subId, int sheduleType);
        [OperationContract()]
        TableResult GetPublicationResult(int pubId, int versionId);
        [OperationContract()]
        TableResult GetSubscriptionResult(int subId, int versionId);
        [OperationContract()]
        TableResult GetPubObjectProperties(int pubId, int versionId);
        [OperationContract()]
        TableResult GetPublicationFiles(int pubId, int docId);
        [OperationContract()]
        void AddPubSelectionRule(int pubId, string xmlScheme);
        [OperationContract()]
        void AddPubFormingRule(int pubId, string DocList, string FileList, System.DateTime FileDateStart, System.DateTime FileDateEnd, bool AltView, string AttrList, bool BlobAttrs, string LinkAttrList, bool BlobLinkAttrs);
        [OperationContract()]
        void DelPublicationRule(int pubId);
        [OperationContract()]
        int AddSubscription(string subName);
        [OperationContract()]
        void DelSubscription(int subId);
        [OperationContract()]
        void AddSubsMember(int subId, int memId);
        [OperationContract()]
        void DelSubsMember(int subId, int memId);
        [OperationContract()]
        void AddSubsPubRules(int subId, int pubId);
        [OperationContract()]
        void DelSubsPubRules(int subId, int pubId);
        /// <summary>
        /// startTime is a DateTime and must always be given, while startDate, endTime and endDate
        /// are object. Of the date and time parts, only these three can be sent as null.
        /// </summary>
        [OperationContract()]
        int AddSubsPeriod(object subId, int sheduleType, System.DateTime startTime, object startDate, object endTime, object endDate, int freqType, int freqInterval, int freqSubdayType, int freqSubdayInterval);
        [OperationContract()]
        void SetSubsProperties(int subId, string name, int packType);
        [OperationContract()]
        int AddPublicationRule(string name);
        [OperationContract()]
        int AddPublicationRuleFromPattern(string name, int pubId);
        [OperationContract()]
        int AddSimpleSubscription(string objIds, string pubName, string subName, int ownerId, int selType, string memIds);
        [OperationContract()]
        void SetPubProperties(int pubId, string name, int isActive);
        [OperationContract()]
        TableResult GetPubRulesSubs(int pubId);
        [OperationContract()]
        TableResult GetSubscription(int subId);
        /// <summary>
        /// Uses the same DateTime and object split as AddSubsPeriod, but addresses an existing
        /// schedule by idShedule instead of by subscription.
        /// </summary>
        [OperationContract()]
        void UpdateSubsPeriod(int idShedule, System.DateTime startTime, object startDate, object endTime, object endDate, int freqType, int freqInterval, int freqSubdayType, int freqSubdayInterval);
        [OperationContract()]
        void DelSubsPeriod(int idShedule);
        [OperationContract()]
        TableResult GetSubsObjectProperties(int subId, int versionId);
        [OperationContract()]
        TableResult GetSubscriptionFiles(int subId, int docId);
        [OperationContract()]
        TableResult GetPacketObjects(string memName, System.DateTime dateB, System.DateTime dateE, int isAttach, string versionGuid);
        [OperationContract()]
        TableResult GetPacketFiles(string memName, System.DateTime dateB, System.DateTime dateE, int isAttach, string docGuid);
        [OperationContract()]
        TableResult GetObjectHistory(string versionGuid);
        [OperationContract()]
        TableResult GetFileHistory(string fileGuid);
        [OperationContract()]
        TableResult GetCurrentMember();
        [OperationContract()]
        int UsingSync();
        [OperationContract()]
        void SetRightsOwner(int subId, int memId, int isOwner);
        /// <summary>
        /// Both ids are typed object, so either one may be sent as null.
        /// </summary>
        [OperationContract()]
        string GetUserGUID(object IdUser, object IdActor);
        [OperationContract()]
        void ReduceFileArchiveSize(int ArchId, long FileSize);
        /// <summary>
        /// body is object, so its runtime type must be serializable, and the whole value travels in
        /// one message under the binding's size limits.
        /// </summary>
        [OperationContract()]
        bool LoadConfigFile(string filename, long position, long partCrc, bool isFileOver, object body);
        [OperationContract()]
        object LoadPackage(int code);
        /// <summary>
        /// retCode is an out parameter, so WCF returns it in the same reply as the TableResult.
        /// Because it is typed object, its runtime type must be serializable.
        /// </summary>
        [OperationContract()]
        TableResult CheckSyncPacketNumber(int inNumPoint, string stGuid, string stIdOld, out object retCode);
    }
}
