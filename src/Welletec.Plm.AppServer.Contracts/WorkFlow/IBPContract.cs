/*
 * Declares the WCF contract for business processes: creating, renaming, deleting and locking them,
 * attaching documents and auditors, reading and writing their variables, attributes, state and XML
 * image, and listing them by object, state or date range. As a ServiceContract, each method that
 * carries OperationContract is exposed as an operation under its own name, and most operations
 * take an integer process or route id as their first argument. Results come back either as
 * TableResult rows or as an untyped object, and many members also carry the project's InWebApi or
 * COM export attributes alongside the WCF ones.
 */
using System;
using Welletec.Plm.AppServer.Contracts.Attributes;
using Welletec.Plm.AppServer.Contracts.Core;
using System.ServiceModel;

namespace Welletec.Plm.AppServer.Contracts.WorkFlow
{
    [ServiceContract]
    public interface IBPContract
    {
        [InWebApi]
        [OperationContract]
        void AddAuditorOnBP(int inIdProc, int inIdUser);

        [InWebApi]
        [OperationContract]
        void DeleteAuditorOnBP(int inIdProc, int inIdUser);

		[InWebApi]
		[OperationContract]
		void ChangeInitiator(int inIdRoute, int inIdUser);

		/// <summary>
		/// The task and XML payloads are typed object, so the contract does not fix their shape;
		/// whatever is sent must be serializable by WCF, which for a non-primitive value means a
		/// type the data contract serializer knows.
		/// </summary>
		[InWebApi]
        [OperationContract]
        void SetBProcParams(int inIdProc, object stTask, object stXML);

        [OperationContract]
        void AddBPDocument(int inIdRoute, int inIdDoc, int inIdPar);

        /// <summary>
        /// Bulk counterpart of AddBPDocument: the documents arrive as an untyped object array and
        /// the outcome comes back as a TableResult, whereas the single-item version returns nothing
        /// and carries no InWebApi.
        /// </summary>
        [InWebApi]
        [OperationContract]
        TableResult AddBPDocuments(int inIdRoute, object[] docs);

        [InWebApi]
        [OperationContract]
        void DelBPDocument(int inIdRoute, int inIdDoc);

        [OperationContract]
        TableResult GetProcessListByObjectEx(int inIdPdm, string stPdmBaseName);

        [InWebApi]
        [OperationContract]
        TableResult CheckCorrectnessProcessEx(int inIdRoute);

        [OperationContract]
        void CheckCorrectnessProcess(int inID_Route);

        [InWebApi]
        [OperationContract]
        void RenameProcess(int inID_Route, string stNewName);

        [InWebApi]
        [OperationContract]
        object CreateNewProcessBy(string stDBName, int inID_PDM_OBJECT, string stRouteName, int inIdBaseRoute);

        [InWebApi]
        [OperationContract]
        object CreateNewProcess(string stDBName, int inID_PDM_OBJECT, string stRouteName);

        [InWebApi]
        [OperationContract]
        void DeleteProcess(int inID_Route);

        [InWebApi]
        [OperationContract]
        void DropAndLoadBProc(int inIdTBP, int inIdBP);

        [OperationContract]
        void SetBP_PDMObject(int inIdRoute, int inIdPDMObject);
		
        [OperationContract]
        TableResult GetActiveBP();

        [InWebApi]
        [OperationContract]
        TableResult GetAttachDocumentListIntoProcess(int inID_Route);

        [OperationContract]
        TableResult GetInfoAboutRoutes2(string routeIds, bool ShowWarnings);

        /// <summary>
        /// WCF needs a distinct operation name for each method in a contract, so
        /// GetProcessListByObject, its Ex, Ex2 and Ex3 forms sit side by side as separate
        /// operations, and removing or renaming one breaks any client bound to that name.
        /// </summary>
        [OperationContract]
        TableResult GetProcessListByObjectEx2(int inIdPdm, string stPdmBaseName, bool ShowWarnings);

        [InWebApi]
        [OperationContract]
        TableResult GetAuditingProcessList2(bool Show_Warnings);

        [InWebApi]
        [OperationContract]
        TableResult GetInitialProcessList2(bool Show_Warnings);

        [OperationContract]
        TableResult GetAuditingProcessList();

        [InWebApi]
        [OperationContract]
        TableResult GetBPAttachedObjects(int inIdBP, int inStageID, string stAtrIDs);

        [InWebApi]
        [OperationContract]
        TableResult GetBPAuditors(int inIdBP);

        [InWebApi]
        [OperationContract]
        TableResult GetBPIsLocked(int inIdBP);

        [InWebApi]
        [OperationContract]
        void LockBProcess(int inIdProc, int inIsLocked);

        [InWebApi]
        [OperationContract]
        TableResult GetBPVariables(int[] routeIds);

        /// <summary>
        /// The mode and both dates pass straight through; the contract sets no rule that dateFrom
        /// precedes dateTo, and a DateTime keeps its Kind when serialized, so whether the bounds
        /// are local or UTC is up to the caller.
        /// </summary>
        [InWebApi]
        [OperationContract]
        TableResult GetFinishedRoutes(int mode, DateTime dateFrom, DateTime dateTo);

        [OperationContract]
        TableResult GetInfoAboutRoutes(string routeIds);

        /// <summary>
        /// Takes the ids as an int array, where GetInfoAboutRoutes and GetInfoAboutRoutes2 take
        /// them packed in a single string.
        /// </summary>
        [OperationContract]
        TableResult GetInfoAboutRoutesEx([ComExportByRef] int[] routeIds, int mode);

        [InWebApi]
        [OperationContract]
        TableResult GetInfoAboutRoute(int inID_Route);

        [OperationContract]
        TableResult GetInitialProcessList();

        [OperationContract]
        object GetParentCount(int inIdRoute);

        [OperationContract]
        object GetParentVar(int inIdRoute, int inParLevel, string stVarName);

        [OperationContract]
        void SetParentVar(int inIdRoute, int inParLevel, string stVarName, string stVarValue);

        [OperationContract]
        TableResult GetProcessListByObject(string stDBName, int inPdm_Id);

        [InWebApi]
        [OperationContract]
        object GetStateOfProcess(int inIdRoute);

        [InWebApi]
        [OperationContract]
        void SetVariable(int inID_Route, string stName, object stValue, bool ReadOnlyForChild);

        [OperationContract]
        object GetVariable(int inID_Route, string stName);

        [InWebApi]
        [OperationContract]
        object GetXMLImageOnProcess(int inID_Route, bool boCreateCheckOut);
		
        [InWebApi]
        [OperationContract]
        object SetXMLImageToProcess(int inID_Route, string stXML);

        [OperationContract]
        void SaveXMLImageToProcess(int inID_Route);

        [InWebApi]
        [OperationContract]
        void SetStateOfProcess(int inID_Route, int inStateBP);

        [OperationContract]
        TableResult rep_StateOfRoute(object vaPDMObject);

        [OperationContract]
        void SetBPExitCode(int inIdRoute, int inExitCode);

        [OperationContract]
        void SetRouteStateSimple(int inIdRoute, int inState);

        [InWebApi]
        [OperationContract]
        int GetInvisibleAttachedObjToProcess(int bpId);

        /// <summary>
        /// The blob goes in as a byte array, but GetBPBlobVariable returns a TableResult rather
        /// than the raw array.
        /// </summary>
        [OperationContract]
        void SetBPBlobVariable(int bpId, byte[] value);

        [OperationContract]
        TableResult GetBPBlobVariable(int bpId);

        [InWebApi]
        [OperationContract]
        void SetBProcAttrValue(int bpId, string attrName, string attrValue, int checkAccess);

        /// <summary>
        /// Unlike SetBProcAttrValue, this delete does not carry InWebApi.
        /// </summary>
        [OperationContract]
        void DelBProcAttrValue(int bpId, string attrName, int checkAccess);

        [InWebApi]
        [OperationContract]
        TableResult GetBProcAttrValues(int bpId);

        [OperationContract]
        TableResult GetBProcsAttrValues(int[] bpIds, int[] attrIds);

        [OperationContract]
        TableResult FindBProcesses(string bpName, int[] bpStates, int creatorId, DateTime dateStart, DateTime dateEnd);

        [OperationContract]
        TableResult GetProcessListByObjectEx3(int idObject, bool showWarnings, int roleMask, int[] states);

        [OperationContract]
        TableResult GetBPAttachedObjects2(int[] bpIds);

        /// <summary>
        /// This member has no OperationContract, so WCF does not expose it as an operation of the
        /// contract; the DTO path starts with global:: because inside this namespace a bare
        /// AppServer would bind to Welletec.Plm.AppServer instead of the top-level AppServer
        /// namespace.
        /// </summary>
        [InWebApi]
        [ComExportIgnore]
        void UpdateRouteProperties(int id, global::AppServer.Contracts.DTO.Workflow.UpdateRoutePropertiesDto updateRoutePropertiesDto);
    }
}
