/*
 * Declares the WCF service contract for package-based data exchange: building and exporting
 * packages, loading imported packages and setting how their objects, links, signatures and change
 * groups resolve, keeping export and merge rules, and storing file and alternative-view content.
 * The contract keeps no state. Nearly every operation takes a packageId int, and that value,
 * passed by the caller, is the only link between calls on one package. Most results come back as
 * TableResult, and untyped object parameters carry bodies, link ids and row data. Each operation
 * taking or returning PdmFile or PdmSecondaryViewFile has ComExportIgnore and an explicit name
 * prefixed with IDataExchangeContract_.
 */
using System.ServiceModel;
using Welletec.Plm.AppServer.Contracts.Core;
using Welletec.Plm.AppServer.Contracts.Models;

namespace Welletec.Plm.AppServer.Contracts
{
	[ServiceContract]
	public interface IDataExchangeContract
	{
		[OperationContract]
		int IsSyncExists();

		[OperationContract]
		void reDeleteExportPackage(int packageId);

		[OperationContract]
		TableResult reGetExportPackages();

		[OperationContract]
		TableResult reGetExportRules(int packageId);

		/// <summary>
		/// Takes the same five text fields as reUpdateExportPackage, which adds packageId in front,
		/// so keep the two parameter lists in step when changing either.
		/// </summary>
		[OperationContract]
		int reCreateExportPackage(string packageName, string packageType, string fromDepartment, string toDepartment, string comment);

		[OperationContract]
		TableResult reCompareChangeGroupsAndVariants(int packageId);

		[OperationContract]
		TableResult reCompareObjsAttr(int packageId);

		[OperationContract]
		TableResult reCompareObjsFiles(int packageId);

		[OperationContract]
		void reRenameExportPackage(int packageId, string packageName);

		[OperationContract]
		void reUpdateExportFlag(int packageId, int objectId, string fileName, string fileLocalName, bool isRemoved);

		[OperationContract]
		void reExportObject(int packageId, int objectId);

		[OperationContract]
		TableResult reGetExportPackageContent(int packageId);

		[OperationContract]
		TableResult reGetExportTree(int packageId, int objectId, int lockId);

		[OperationContract]
		TableResult reGetExportFiles(int packageId, int objectId);

		[OperationContract]
		TableResult reGetExportStates(int packageId);

		/// <summary>
		/// ruleList and stateList travel as single strings, not arrays, so their format is set by
		/// the implementation rather than by this contract.
		/// </summary>
		[OperationContract]
		void reSetPackageQuery(int packageId, bool isRecursive, bool isUnLoadChangeGroups, string ruleList, string stateList);

		[OperationContract]
		TableResult reGetImportPackages();

		[OperationContract]
		void reDeleteImportPackage(int packageId);

		[OperationContract]
		TableResult reGetImportPackageContent(int packageId);

		[OperationContract]
		TableResult reGetImportTree(int packageId, bool rootOnly);

		[OperationContract]
		TableResult reLoadPackage(int packageId);

		[OperationContract]
		TableResult reGetImportConflicts(int packageId);

		[OperationContract]
		TableResult reFindImportPath(int packageId, int objectId);

		[OperationContract]
		TableResult reGetImportObjectAttributes(int packageId, int objectId);

		[OperationContract]
		TableResult reGetImportLinkAttributes(int packageId, int objectId);

		[OperationContract]
		TableResult reGetImportAttrValue(int packageId, int objectId, int linkId, string attrName);

		[OperationContract]
		TableResult reGetRuleList();

		[OperationContract]
		TableResult reGetDeletedObjects(int packageId);

		[OperationContract]
		void reClearExportPackage(int packageId);

		/// <summary>
		/// reCreateExportRule and reCreateExportPackage return an int, the same type that the rule
		/// and package operations take as ruleId and packageId.
		/// </summary>
		[OperationContract]
		int reCreateExportRule(string ruleName, bool isGroup);

		[OperationContract]
		void reDeleteExportRule(int ruleId);

		[OperationContract]
		void reUpdateExportRule(int ruleId, string ruleName);

		[OperationContract]
		void reAddRuleToGroup(int ruleId, int macroRuleId);

		[OperationContract]
		void reDeleteRuleFromGroup(int ruleId, int macroRuleId);

		/// <summary>
		/// Takes several type ids in one string with ruleId first, while reDeleteRuleLink takes one
		/// int typeId before ruleId. reAddMergeRules and reDeleteMergeRule below follow the same
		/// split.
		/// </summary>
		[OperationContract]
		void reAddRuleLink(int ruleId, string typeIds, object linkId, int direction);

		[OperationContract]
		void reDeleteRuleLink(int typeId, int ruleId, object linkId, int direction);

		[OperationContract]
		TableResult reGetTypeRuleLinks(int ruleId);

		[OperationContract]
		TableResult reGetInfoAboutPackage(int packageId);

		/// <summary>
		/// The inverse flag here and in reGetLObj is an int, not a bool.
		/// </summary>
		[OperationContract]
		TableResult reGetPackageLObj(int packageId, int objectID, int isInverse);

		/// <summary>
		/// System.DateTime is written out in full because the file has no using System. The
		/// operation takes nineteen values and returns nothing.
		/// </summary>
		[OperationContract]
		void reImportPackage(string packageName, System.DateTime dateLoad, string guid, string fileName, string packageType, string fromDepartment, string toDepartment, string comment, string creatorName, string creatorFullName, System.DateTime dateCreate, string unloaderName, string unloaderFullName, System.DateTime dateUnload, string versionUnload, string versionLoad, string checkSum, string protocol, bool isLoadVar);

		[OperationContract]
		TableResult reGetApprovedStates();

		[OperationContract]
		TableResult reGetObjectLoadResolutionConfig();

		[OperationContract]
		void reSetObjectLoadResolution(int status, bool isBo, int resolution);

		[OperationContract]
		TableResult reGetSignLoadResolutions();

		[OperationContract]
		void reSetSignLoadResolution(int signType, bool resolution);

		[OperationContract]
		void reAddApprovedState(int stateId);

		[OperationContract]
		void reRemoveApprovedState(int stateId);

		[OperationContract]
		TableResult reCheckMeta(int startId);

		[OperationContract]
		TableResult reGetLObj(int objectId, int inverse);

		[OperationContract]
		TableResult reGetLObjs(int packageId);

		[OperationContract]
		int reGetIDByGUID(string linkGuid);

		[OperationContract]
		void reNewImportPackageFN(int packageId, string newFilename);

		[OperationContract]
		void reUpdateExportPackage(int packageId, string packageName, string packageType, string fromDepartment, string toDepartment, string comment);

		[OperationContract]
		TableResult reExportStatInfo(int packageId);

		[OperationContract]
		TableResult reImportStatInfo(int packageId);

		[OperationContract]
		void reCheckPlacementExportFiles(int packageId);

		/// <summary>
		/// procName is passed as text together with packageId and lastId, the same pair that
		/// reFileSignChunk takes.
		/// </summary>
		[OperationContract]
		TableResult reExportTables(string procName, int packageId, int lastId);

		[OperationContract]
		void reClearImportTables(int packageId);

		[OperationContract]
		void reLoadTables(int packageId, int IdLoad);

		[OperationContract]
		void reExchangeCheckLocks(int packageId);

		[OperationContract]
		TableResult reExportObjectList(int packageId);

		[OperationContract]
		TableResult reGetExportFileList(int packageId);

		[OperationContract]
		void reEndExportObjects(int packageId);

		[OperationContract]
		TableResult reGetVersionPrivileges(int objId, int packageId);

		/// <summary>
		/// WCF uses parameter names as message element names, so renaming priveleges, isDel or any
		/// other parameter in this contract changes the wire format for existing clients.
		/// </summary>
		[OperationContract]
		void reUpGrantOnVersion(int packageId, int objId, int actorId, int actorType, int priveleges, bool isDel);

		/// <summary>
		/// Object ids go here as one string, while reSetExportObjects takes them as an int array.
		/// </summary>
		[OperationContract]
		TableResult reGetPrivilegesForObjects(string objIds, int packageId);

		[OperationContract]
		TableResult reGetDBFilesContent(int packageId);

		[OperationContract]
		void reSetPackageCheckSum(int packageId, string checkSum);

		[OperationContract]
		TableResult reFileSignChunk(int packageId, int lastId);

		[OperationContract]
		void reEndExport(int packageId, int error);

		[OperationContract]
		void reImportTable(int packageId, string table, object data);

		[OperationContract]
		void reStartImport(int packageId);

		[OperationContract]
		int reNewFileEx(string objType, string objProduct, string objVersion, string fileName, string localname, long FileSize, System.DateTime date_create);

		[OperationContract]
		string reGetUploadDir();

		[OperationContract]
		void rePutInBase(int packageId, int fileId, bool needDel);

		/// <summary>
		/// The explicit Name replaces the default operation name, so clients must call this as
		/// IDataExchangeContract_reGetImportedFile. The return type is the Models PdmFile.
		/// </summary>
		[OperationContract(Name="IDataExchangeContract_reGetImportedFile")]
		[ComExportIgnore]
		Welletec.Plm.AppServer.Contracts.Models.PdmFile reGetImportedFile(int packageId, int fileId);

		[OperationContract]
		TableResult reGetImportedFiles(int packageId);

		[OperationContract]
		TableResult reGetImportFiles(int packageId, int objectId);

		[OperationContract]
		void reUpdateImportedFiles(int packageId, int oldFileId, int newFileId, int isFA);

		[OperationContract]
		void reEndImport(int packageId, int errCount);

		/// <summary>
		/// Position and crc are long, and body is an untyped object, so its runtime type must be
		/// one the WCF serializer can handle.
		/// </summary>
		[OperationContract]
		void reSaveFilePart(int fileId, long position, long crc, object body);

		[OperationContract]
		TableResult reImportObjectList(int packageId, bool rootOnly);

		[OperationContract]
		TableResult reImportObjectsBoRef(int packageId);

		[OperationContract]
		int reCompareLinkAttr(int packageId, int baseLinkId, int packLinkId);

		[OperationContract]
		TableResult reGetPackageLinks(int packageId);

		[OperationContract]
		TableResult reGetPackageGroupsAndVariants(int packageId);

		[OperationContract]
		TableResult reGetImportGroupsAndVariants(int packageId);

		/// <summary>
		/// This setter and the link and change-group setters below take their items as untyped
		/// object arrays together with packageId.
		/// </summary>
		[OperationContract]
		void reSetImportResolutionGrp(int packageId, object[] objects);

		[OperationContract]
		string reGetFileBody(int fileId);

		[OperationContract]
		void reSetExportObjects(int packageId, int[] objIds);

		/// <summary>
		/// rePrepareFileBody returns an untyped object, whereas reGetFileBody above returns the
		/// body as a string.
		/// </summary>
		[OperationContract]
		object rePrepareFileBody(int docId, string fileName, string localname);

		/// <summary>
		/// UpLinkSec and secUpLinkAttrValue name the parent and the child by three strings each.
		/// secUpLinkAttrValue takes no packageId, and the quantities here arrive as untyped
		/// objects.
		/// </summary>
		[OperationContract]
		object UpLinkSec(int packageId, string PackageName, string stParentType, string stParentProduct, string stParentNumber, string stChildType, string stChildProduct, string stChildNumber, int inIdNAU, object inMinQuantity, object inMaxQuantity, string stIdUnit, bool boDel, string stLink);

		[OperationContract]
		void secUpLinkAttrValue(string stParentType, string stParentProduct, string stParentVersion, string stChildType, string stChildProduct, string stChildVersion, int inIdNAU, string stAttrName, object vaAttrValue, string stIdUnit, bool boDel, string stLink);

		[OperationContract]
		TableResult reGetAltViewContent(int inId, long position);

		[OperationContract]
		string reGetAltViewBody(int inId);

		[OperationContract]
		string reGetBOAltViewContent(int inId);

		[OperationContract]
		string reGetLinkAltViewContent(int inId);

		[OperationContract]
		void reSaveFile(int packageId, int fileId, string path);

		/// <summary>
		/// reSaveAltViewContent sends a full size, crc values, a position and a body, while
		/// reSaveAltViewContent2 and the BO and link variants take only a path string.
		/// </summary>
		[OperationContract]
		void reSaveAltViewContent(int packageId, int altViewId, long fullSize, long crc, long position, long blockCrc, object body);

		[OperationContract]
		void reSaveAltViewContent2(int packageId, int altViewId, string path);

		[OperationContract]
		void reSaveBoAltViewContent(int packageId, int altViewId, string path);

		[OperationContract]
		void reSaveLinkAltViewContent(int packageId, int altViewId, string path);

		[OperationContract]
		TableResult reGetExportPackageFiles(int packageId);

		[OperationContract]
		TableResult UpLinkSecGrp(int packageId, string packageName);

		[OperationContract]
		TableResult reGetLinksResolution(int packageId);

		[OperationContract]
		TableResult reGetChangeGroupsResolution(int packageId);

		[OperationContract]
		void reSetImportLinkResolutionGrp(int packageId, object[] objs);

		[OperationContract]
		void reSetImportChangeGroupsResolutionGrp(int packageId, object[] objs);

		[OperationContract]
		TableResult reLoadChangeGroupsAndVariants(int packageId);

		[OperationContract]
		TableResult reGetMergeRules();

		[OperationContract]
		void reAddMergeRules(string typeIds, object linkId, int direction);

		[OperationContract]
		void reDeleteMergeRule(int typeId, object linkId, int direction);

		#region DataExchange

		/// <summary>
		/// Renaming these C# methods leaves their published names unchanged, since Name fixes them,
		/// but changing a Name breaks existing callers.
		/// </summary>
		[ComExportIgnore]
		[OperationContract(Name="IDataExchangeContract_reSaveFileContent")]
		void reSaveFileContent(int idPackage, PdmFile file);

		[ComExportIgnore]
		[OperationContract(Name="IDataExchangeContract_reSaveAltView")]
		void reSaveAltView(int idPackage, PdmSecondaryViewFile file);

		[ComExportIgnore]
		[OperationContract(Name="IDataExchangeContract_reSaveBoPresentation")]
		void reSaveBoPresentation(int idPackage, PdmSecondaryViewFile file);

		[ComExportIgnore]
		[OperationContract(Name="IDataExchangeContract_reSaveLinkAltView")]
		void reSaveLinkAltView(int idPackage, PdmSecondaryViewFile file);

		#endregion

		#region Методы API

		/// <summary>
		/// reImportReferenceObject returns an int, and reSetVersionIds takes version ids as an
		/// untyped object array rather than int[].
		/// </summary>
		[OperationContract]
		int reImportReferenceObject(int inPackageId, int inIdVersion);

		[OperationContract]
		void reSetVersionIds(int packageId, object[] versionIds);

		#endregion
	}
}
