/*
 * Declares the WCF operation set that a service class implements and clients call to query
 * versions, links, attributes, trees and related data. Most operations return a TableResult. A few
 * return a DataTable, an int, a bool, a string or an object instead. Ids arrive either as typed
 * ints and int arrays or as strings whose format the contract leaves to client and service. The
 * interface holds no shared state and requires no call order, so each operation is an independent
 * request-reply call.
 */
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using Welletec.Plm.AppServer.Contracts.Attributes;
using Welletec.Plm.AppServer.Contracts.Core;
using Welletec.Plm.AppServer.Contracts.Models;

namespace Welletec.Plm.AppServer.Contracts
{
	/// <summary>
	/// ServiceContract without Name or Namespace makes WCF take the contract name from the
	/// interface name and use its default namespace, so renaming the interface changes the contract
	/// that existing clients see on the wire.
	/// </summary>
	[ServiceContract]
    public interface IObjectInfoContract
    {
        /// <summary>
        /// OperationContract without IsOneWay keeps this void call request-reply: the client still
        /// waits for a reply and receives any fault the service raises.
        /// </summary>
        [InWebApi()]
        [OperationContract()]
        void LoadIds(string stIds, int inMode);

        [InWebApi()]
        [OperationContract()]
        TableResult CheckUniqueName(string stTypeName, string stProductName);

        [InWebApi()]
        [OperationContract()]
        TableResult GetProjectList();

        [InWebApi()]
        [OperationContract()]
        TableResult GetVersionList(string stTypeName, string stProductName);

        [InWebApi()]
        [OperationContract()]
        TableResult GetInfoAboutVersion(string stTypeName, string stProductName, string stVersionNumber, int inIdVersion, int inMode);

        /// <summary>
        /// The out dictionary returns in the same reply as the DataTable, so PdmProjectFile must be
        /// serializable by the contract's serializer or the whole reply fails. This member and
        /// GetVersionId are the only two here marked ComExportIgnore.
        /// </summary>
        [InWebApi()]
        [ComExportIgnore()]
        [OperationContract()]
        DataTable GetInfoAboutVersion7AsDataTable(string stTypeName, string stProductName, string stVersionNumber, int inIdVersion, out Dictionary<int, PdmProjectFile> lockedFiles);

        /// <summary>
        /// The return type is object, so the value's runtime type must be a primitive or a type the
        /// serializer already knows; any other type makes the reply fail to serialize.
        /// </summary>
        [InWebApi()]
        [OperationContract()]
        object ExistsObject(string stTypeName, string stProductName, string stVersionNumber, int inIdVersion);

        [InWebApi()]
        [OperationContract()]
        TableResult GetAttrImageValue(string stTypeName, string stProductName, string stVersionNumber, string stAttrName, int inIdLink);

        [InWebApi()]
        [OperationContract()]
        TableResult GetAttrImageValues(short mode, string attrName, int[] ids);

        [InWebApi()]
        [OperationContract()]
        TableResult FindPath(string stTypeName, string stProductName, string stVersionNumber, int inIdVersion, string stContext);

        [InWebApi()]
        [OperationContract()]
        TableResult GetAttrImageValueById(int inIdVersion, string stAttrName, int inIdLink);

        [InWebApi()]
        [OperationContract()]
        TableResult GetPropObjects(string stObjectList, int inParams);

        [InWebApi()]
        [OperationContract()]
        TableResult GetProjectListEx(bool boWithAttrs);

        /// <summary>
        /// The numeric suffix gives this variant its own operation name. WCF rejects two operations
        /// with the same name in one contract unless OperationContract sets Name.
        /// </summary>
        [InWebApi()]
        [OperationContract()]
        TableResult GetVersionList2(int inIdType, string stProduct);

        [InWebApi()]
        [OperationContract()]
        TableResult GetProjectList2(int inParams);

        [InWebApi()]
        [OperationContract()]
        TableResult GetPropObjects2(string stObjectList, int inParams);

        [InWebApi()]
        [OperationContract()]
        TableResult GetAttributesValues(string stAttributes, int inMode, int inParams);

        [InWebApi()]
        [OperationContract()]
        TableResult GetExistsAttributes(int inMode);

        [InWebApi()]
        [OperationContract()]
        TableResult GetNextStates(string stIds);

        [InWebApi()]
        [OperationContract()]
        TableResult GetAttrPlainTextValue(int inIdVersion, string stAttrName, int inIdLink);

        [InWebApi()]
        [OperationContract()]
        TableResult GetAttributesValues2(string stIds, string stAttrIds);

        [InWebApi()]
        [OperationContract()]
        TableResult GetPropObjects3(string stIds, string stAttrIds);

        /// <summary>
        /// Obsolete only raises a compiler warning for code built against this interface. The
        /// operation stays in the contract and can still be called over the wire.
        /// </summary>
        [InWebApi()]
        [OperationContract()]
        [System.Obsolete()]
        TableResult GetInfoAboutVersionsBO(string ids);

        [InWebApi()]
        [OperationContract()]
        TableResult GetExistsAttributes2(int mode, int attrMode);

        [InWebApi()]
        [OperationContract()]
        TableResult GetStateNextStatesEx(int objId);

        [InWebApi()]
        [OperationContract()]
        TableResult GetVersionParents(int versionId);

        [InWebApi()]
        [OperationContract()]
        TableResult GetChildObjectsForAccessTransition(int versionId);

        [InWebApi()]
        [OperationContract()]
        TableResult GetTree(string stTypeName, string stProductName, string stVersionNumber, int inIdVersion, string stLinkTypes, bool boWithAttrs);

        [InWebApi()]
        [OperationContract()]
        TableResult GetInfoAboutLink(int inIdLink, int inMode);

        /// <summary>
        /// The whole links array travels in one message, so a very large array counts against the
        /// binding's message size limits.
        /// </summary>
        [InWebApi()]
        [OperationContract()]
        TableResult GetInfoAboutLinks(int[] links, int mode);

        [InWebApi()]
        [OperationContract()]
        TableResult GetLinkAttributes(int inIdNAU);

        [InWebApi()]
        [OperationContract()]
        TableResult GetLinkedObjectsAndFiles(string stTypeName, string stProductName, string stVersionNumber, string stLinkType, bool boFullLink, bool boViewOnlyDocuments);

        [InWebApi()]
        [OperationContract()]
        TableResult GetLinkedFast(int inIdVersion, string stLinkType, bool boInverse);

        [InWebApi()]
        [OperationContract()]
        TableResult GetLinkedObjects(string stTypeName, string stProductName, string stVersionNumber, string stLink, bool boInverse, bool boFullNAU, bool boGroupByProduct, bool boForTree);

        [InWebApi()]
        [OperationContract()]
        TableResult GetLinkedObjectsEx(string stTypeName, string stProductName, string stVersionNumber, int inIdVersion, string stLinkType, bool boInverse, bool boFullLink, bool boGroupByProduct);

        [InWebApi()]
        [OperationContract()]
        TableResult GetLinkedFast2(int inIdVersion, string stLinkType, bool boInverse);

        [InWebApi()]
        [OperationContract()]
        TableResult GetLinks(int inIdVersion1, int inIdVersion2);

        [InWebApi()]
        [OperationContract()]
        TableResult GetLinkedObjects2(int inIdVersion, string stLinkType, bool boInverse, bool boFullLink, bool boGroupByProduct);

        [InWebApi()]
        [OperationContract()]
        TableResult GetAllLinkedObjects(string stIds, int inParams);

        [InWebApi()]
        [OperationContract()]
        TableResult GetLinkedObjectsForObjects(string stObjectsIds, string stLinksTypesIds, bool boInverse);

        [InWebApi()]
        [OperationContract()]
        TableResult GetLinkedObjectsAttrsForObjects(string stIds, string stLinksTypesIds, string stAttrsIds, bool boInverse);

        [InWebApi()]
        [OperationContract()]
        TableResult GetLinkAttributes2(int linkId, int mode);
        /// <summary>
        /// Unlike its neighbours, this operation carries no InWebApi attribute.
        /// </summary>
        [OperationContract()]
        TableResult GetLinkedObjectsForObjectsFast(int[] ids);

        [InWebApi()]
        [OperationContract()]
        TableResult GetTree2(int inIdVersion, string stLinkTypes, int inParams);

        [InWebApi()]
        [OperationContract()]
        TableResult GetLObjs(int inIdVersion, bool boInverse);

        [InWebApi()]
        [OperationContract()]
        TableResult GetFullTree(string stIds, int inParams);

        [InWebApi()]
        [OperationContract()]
        TableResult GetPropObjects4(string objectIds);

        [InWebApi()]
        [OperationContract()]
        TableResult GetOriginalAttributes(string objectIds, string attrIds, int mode);

        [InWebApi()]
        [OperationContract()]
        TableResult GetOriginalLinkAttributes(string linkIds, string attrIds, int mode);

        /// <summary>
        /// Both dateFrom and dateTo are non-nullable DateTime values, so a caller cannot leave
        /// either end of the history range open and must always pass both bounds.
        /// </summary>
        [InWebApi()]
        [OperationContract()]
        TableResult GetObjectChangeHistory(int id, string stCategories, System.DateTime dateFrom, System.DateTime dateTo, int inUser);

        /// <summary>
        /// Returns a plain int rather than a TableResult, so the caller gets the id directly
        /// without reading a table.
        /// </summary>
        [InWebApi()]
        [ComExportIgnore()]
        [OperationContract()]
        int GetVersionId(string typeName, string productName, string versionNumber);

        [OperationContract()]
        TableResult GetFilesByNames(string[] arrNameFiles);

        [InWebApi()]
        [OperationContract()]
        TableResult GetSpecInfoForVersions(string consumer, int[] ids);

        [InWebApi()]
        [OperationContract()]
        TableResult GetSpecInfoForLinks(string consumer, int[] ids);

        [InWebApi()]
        [OperationContract()]
        TableResult GetSpecInfoForMainByIds(string consumer, int[] ids);

        /// <summary>
        /// mains is an object array, so each element's runtime type must be resolvable by the
        /// serializer; one element of an unknown type makes the call fail during serialization.
        /// </summary>
        [InWebApi()]
        [OperationContract()]
        TableResult GetSpecInfoForMainByTypeIdAndKeyAttr(string consumer, object[] mains);

        [InWebApi()]
        [OperationContract()]
        TableResult GetLinksEntries(int[] linkIds);
        
        [OperationContract()]
        TableResult GetRightsToDeleteVersions(int[] versionIds);
        
        [OperationContract()]
        TableResult GetLinkEntryImageAttributeValue(int linkEntryId, string attributeName);

        [InWebApi()]
        [OperationContract()]
        TableResult GetLinkEntriesAttributes(int[] linkEntryIds);

        [OperationContract()]
        TableResult GetLinkEntriesAttributesByLinks(int[] linkIds);

        [InWebApi()]
        [OperationContract()]
        TableResult GetInfoAboutVersionByGuid(string[] guids);

        [InWebApi()]
        [OperationContract()]
        TableResult GetVersionListByMainId(int inIdMain);

        /// <summary>
        /// [InWebApi] without parentheses is the same attribute usage in C# as [InWebApi()] above.
        /// </summary>
        [InWebApi]
        [OperationContract]
        TableResult GetVersionBOLocation(int versionId);

        [OperationContract]
        TableResult GetVersionsBOLocations(int[] versionIds);

        [OperationContract]
        TableResult GetBOStateReference(int versionId);

        [OperationContract]
        TableResult GetAbsEntriesByLinkEntries(int[] linkEntryIds);

        [OperationContract]
        TableResult GetAbsEntriesByVersions(int[] versionIds);

        [InWebApi()]
        [OperationContract]
        TableResult GetAbsEntriesBorrows(int[] absEntryIds);

        /// <summary>
        /// Takes an array of link entry ids but returns one string, not a table per id.
        /// </summary>
        [OperationContract()]
        string GetAbsEntryPlacement(int[] linkEntryIds);

        [OperationContract()]
        string GetClassificationProperties(string location);
        
        [OperationContract()]
        string GetAllPolynomProperties();

        [OperationContract()]
        TableResult GetBOIndependentVersionAttributesReferences(string type, string product, string version);
        
        [OperationContract()]
        TableResult GetBOIndependentLinkAttributesReferences(int linkId);
        
        [OperationContract()]
        bool IsAttributeIntegrated(string type, string attrName);
        
        [OperationContract()]
        bool IsLinkAttributeIntegrated(string type, string attrName);
    }
}
