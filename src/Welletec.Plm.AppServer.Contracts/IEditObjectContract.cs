/*
 * A WCF service contract for editing PDM data: objects, versions, copies, attribute values, links,
 * link entries, abs entries and spec info. Most operations come in three styles: addressed by
 * type, product and version strings; addressed by integer ids; or batch forms that take object[]
 * or int[] and return a TableResult. Several operations also have a typed overload whose distinct
 * OperationContract Name keeps it apart from the array-based one. Version creation and copying are
 * split into preview, create, and then complete or rollback, with NewObjectProperties handed out
 * by the create calls and taken back by the finishing ones.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

using Welletec.Plm.AppServer.Contracts.Core;
using Welletec.Plm.AppServer.Contracts.Models;
using Welletec.Plm.AppServer.Contracts.Attributes;

#pragma warning disable 1591

namespace Welletec.Plm.AppServer.Contracts
{
    /// <summary>
    /// Every member below carries OperationContract and so is exposed by the service. WCF needs
    /// unique operation names within one contract, so each overloaded method has an explicit Name
    /// on at least one of its overloads.
    /// </summary>
    [ServiceContract]
    public interface IEditObjectContract
    {
        /// <summary>
        /// Returns an untyped object, while NewObjectEx, NewBoObject and CreateBoObject return an
        /// int.
        /// </summary>
        [InWebApi]
        [OperationContract]
        object NewObject(
            string stTypeName,
            string stStateName,
            string stKeyAttr,
            int inProject);

        /// <summary>
        /// Compared with NewObject, product and version arrive as separate strings and the project
        /// flag is an int. IsProject further down takes a bool for the same idea.
        /// </summary>
        [OperationContract]
        int NewObjectEx(string type, string product, string version, string state, int isProject);

        /// <summary>
        /// The new object comes in as one string rather than separate fields. UpdateBoObject also
        /// takes one string and adds the version id to apply it to.
        /// </summary>
        [InWebApi]
        [OperationContract]
        int NewBoObject(string newBoObject);

        [InWebApi]
        [OperationContract]
        int CreateBoObject(string type, string location, string manyToOneProduct, bool withLinks);

        [InWebApi]
        [OperationContract]
        void UpdateBoObject(string updatedBoObject, int versionId);

        /// <summary>
        /// Parent and child are each given both by id and by type, product and version. The
        /// quantities are typed object, so with DataContractSerializer they must be primitives or
        /// declared known types.
        /// </summary>
        [InWebApi]
        [OperationContract]
        int NewLink(
            int inParentObjId,
            string stParentType,
            string stParentProduct,
            string stParentVersion,
            int inChildObjId,
            string stChildType,
            string stChildProduct,
            string stChildVersion,
            object inMinQuantity,
            object inMaxQuantity,
            string stIdUnit,
            string stLinkType);

        /// <summary>
        /// Unlike NewLink, objects here are addressed only by strings, plus an inIdNAU int, and the
        /// result is an untyped object rather than an int.
        /// </summary>
        [InWebApi]
        [OperationContract]
        object UpLink(
            string stParentType,
            string stParentProduct,
            string stParentNumber,
            string stChildType,
            string stChildProduct,
            string stChildNumber,
            int inIdNAU,
            object inMinQuantity,
            object inMaxQuantity,
            string stIdUnit,
            bool boDel,
            string stLink);

        /// <summary>
        /// The file list is an untyped object[]. NewVersionEx further down has the same parameters
        /// plus an inParams int.
        /// </summary>
        [OperationContract]
        object NewVersion(
            string stTypeName,
            string stProductName,
            string stOldNumber,
            string stStateName,
            object[] vaFileList,
            int inGroup);

        /// <summary>
        /// Addresses the version by type, product and number strings. UpAttrValueById takes an id
        /// instead, and UpAttrValueForBo adds a binding rule id and a location.
        /// </summary>
        [OperationContract]
        void UpAttrValue(
            string stTypeName,
            string stProductName,
            string stVersionNumber,
            string stAttrName,
            object vaAttrValue,
            string stIdUnit,
            bool boDel);

        [OperationContract]
        void UpAttrValueForBo(
            string stTypeName,
            string stProductName,
            string stVersionNumber,
            string stAttrName,
            object vaAttrValue,
            string stIdUnit,
            bool boDel,
            int bindingRuleId,
            string location);

        /// <summary>
        /// Same inputs as UpAttrValueForBo, but the version is given by id instead of three
        /// strings.
        /// </summary>
        [OperationContract]
        void UpAttrValueForBoById(
            int versionId,
            string attrName,
            object attrValue,
            string unitId,
            bool delAttr,
            int bindingRuleId,
            string location);

        /// <summary>
        /// Link attribute edit that names parent and child by strings. UpLinkAttrValueForBo keeps
        /// only inIdNAU and adds a binding rule and location.
        /// </summary>
        [InWebApi]
        [OperationContract]
        void UpLinkAttrValue(
            string stParentType,
            string stParentProduct,
            string stParentVersion,
            string stChildType,
            string stChildProduct,
            string stChildVersion,
            int inIdNAU,
            string stAttrName,
            object vaAttrValue,
            string stIdUnit,
            bool boDel,
            string stLink);

        [InWebApi]
        [OperationContract]
        void UpLinkAttrValueForBo(
            int inIdNAU,
            string stAttrName,
            object vaAttrValue,
            string stIdUnit,
            bool boDel,
            string stLink,
            int bindingRuleId,
            string location);

        /// <summary>
        /// Both arguments are ids, and the call returns an int.
        /// </summary>
        [InWebApi]
        [OperationContract]
        int MoveLinkToVersion(int linkId, int versionId);

        [InWebApi]
        [OperationContract]
        void IsProject(
            string stTypeName,
            string stProductName,
            bool boIsProject);

        /// <summary>
        /// The state is passed by name. UpdateStates further down takes a state id and a string of
        /// ids for a batch.
        /// </summary>
        [OperationContract]
        void UpdateStateOnObject(
            string stTypeName,
            string stProductName,
            string stVersionNumber,
            string stStateName);

        /// <summary>
        /// Takes the parent and the object being inserted as two string triples, plus a link name,
        /// a state name and a key-insert flag.
        /// </summary>
        [InWebApi]
        [OperationContract]
        object InsertObject(
            string stParentType,
            string stParentProduct,
            string stParentVersion,
             string stTypeName,
             string stProductName,
             string stVersionNumber,
             string stLink,
             string stStateName,
             bool boKeyInsert);

        /// <summary>
        /// String-addressed delete. KillVersionById and the batch KillVersions cover the id and
        /// multi-version forms.
        /// </summary>
        [InWebApi]
        [OperationContract]
        void KillVersion(
            string stTypeName,
            string stProductName,
            string stVersionNumber);

        [InWebApi]
        [OperationContract]
        object UpObject(
            string stTypeName,
            string stProductName,
            string stNewName);

        /// <summary>
        /// Same parameters as NewVersion plus inParams, and marked InWebApi, which NewVersion is
        /// not.
        /// </summary>
        [InWebApi]
        [OperationContract]
        object NewVersionEx(string stTypeName, string stProductName, string stOldNumber, string stStateName, object[] vaFileList, int inGroup, int inParams);

        /// <summary>
        /// Copy addressed by version id. The overload named CreateCopy_Internal below takes typed
        /// options and returns the new objects through out parameters.
        /// </summary>
        [InWebApi]
        [OperationContract]
        object CreateCopy(int inIdVersion, string stProductName, string stStateName, object[] vaFileList, int inParams);

        [InWebApi]
        [OperationContract]
        void UpAttrValueById(int inIdVersion, string stAttrName, object vaAttrValue, string stIdUnit, bool boDel);

        [InWebApi]
        [OperationContract]
        void KillVersionById(int inIdVersion);

        [InWebApi]
        [OperationContract]
        void UpdateStateOnObjectById(int inIdVersion, string stStateName);

        /// <summary>
        /// Array-era ChangeType, marked NotSupportedInWebApi. The ChangeType_Internal overload
        /// below carries InWebApi instead.
        /// </summary>
        [NotSupportedInWebApi]
        [OperationContract]
        TableResult ChangeType(string stTypeName, string stProductName, string stNewTypeName, bool boOnlyReport, int inParams);

        /// <summary>
        /// The versions arrive packed into a single string, and the result comes back as a table.
        /// </summary>
        [InWebApi]
        [OperationContract]
        TableResult KillVersions(string stIds, int inParams);

        [OperationContract]
        TableResult UpdateStates(string stIds, int inIdState);

        /// <summary>
        /// Batch counterpart of NewObject, taking one untyped object[] whose element layout is
        /// interpreted by the implementation.
        /// </summary>
        [OperationContract]
        TableResult NewObject2(object[] objects);

        [OperationContract]
        TableResult CreateCopy2(object[] objects);

        /// <summary>
        /// The batch attribute and link methods from here to DelLinks share one pattern: untyped
        /// arrays in, a TableResult out. DelLinks alone takes plain link ids.
        /// </summary>
        [InWebApi]
        [OperationContract]
        TableResult AddAttrValues(object[] attrs);

        [OperationContract]
        TableResult DelAttrValues(object[] attrs);

        [OperationContract]
        TableResult AddLinks(object[] links);

        [OperationContract]
        TableResult UpdLinks(object[] links);

        [OperationContract]
        TableResult DelLinks(int[] links);

        [InWebApi]
        [OperationContract]
        TableResult AddLinkAttrValues(object[] attrs);

        [OperationContract]
        TableResult DelLinkAttrValues(object[] attrs);

        /// <summary>
        /// Dry run of CreateVersion. Its per-file tuple holds a FilePath where CreateVersion
        /// outputs a PdmProjectFile, and the inner list pairs project files.
        /// </summary>
        [ComExportIgnore]
        [OperationContract]
        void PreviewCreateVersion(
            int sourceVersion,
            int rank,
            string initialState,
            NewVersionOptions options,
            List<FileCopyInfo> baseVersionFiles,
            out List<Tuple<IPdmFile, FilePath, List<Tuple<PdmProjectFile, PdmProjectFile>>>> copyParameters);

        /// <summary>
        /// Exposed as CreateVersion_Internal. It returns an int and gives back new object
        /// properties keyed by int, plus the file copy tuples.
        /// </summary>
        [ComExportIgnore]
        [OperationContract(Name = "CreateVersion_Internal")]
        int CreateVersion(
            int sourceVersion,
            int rank,
            string initialState,
            NewVersionOptions options,
            List<FileCopyInfo> files,
            bool isWeb,
            out Dictionary<int, NewObjectProperties> newObjects,
            out List<Tuple<IPdmFile, PdmProjectFile, List<Tuple<PdmProjectFile, PdmProjectFile>>>> copyParameters);

        // Сигнатуры должны различаться количеством аргументов, так как иначе какую перегрузку использовать
        // определяется случайным образом.
        // В тоже время, если у метода уже заданы перегрузки, значит он должен вызываться с разным набором аргументов,
        // так что тут вопрос с необходимостью что-то поменять в названии метода сам отпадает.
        [ComExportIgnore]
        [OperationContract(Name = "PreviewCreateCopy_Single")]
        void PreviewCreateCopy(
            int baseVersionId,
            string newName,
            string newState,
            CreateCopyOptions options,
            List<FileCopyInfo> files,
            out List<Tuple<IPdmFile, FilePath, List<Tuple<PdmProjectFile, PdmProjectFile>>>> fileProperties);

        /// <summary>
        /// Batch preview over CopyInfo entries. The separate Name lets it coexist with the
        /// single-object PreviewCreateCopy above.
        /// </summary>
        [ComExportIgnore]
        [OperationContract(Name = "PreviewCreateCopy_Batch")]
        void PreviewCreateCopy(
            List<CopyInfo> objects,
            out List<Tuple<IPdmFile, FilePath, List<Tuple<PdmProjectFile, PdmProjectFile>>>> copyParameters);

        /// <summary>
        /// Exposed as CreateCopy_Internal so it does not clash with the object[]-based CreateCopy.
        /// It mirrors CreateVersion's out parameters.
        /// </summary>
        [InWebApi]
        [ComExportIgnore]
        [OperationContract(Name = "CreateCopy_Internal")]
        int CreateCopy(
            int baseVersionId,
            string newName,
            string newState,
            CreateCopyOptions options,
            List<FileCopyInfo> files,
            bool isWeb,
            out Dictionary<int, NewObjectProperties> newObjects,
            out List<Tuple<IPdmFile, PdmProjectFile, List<Tuple<PdmProjectFile, PdmProjectFile>>>> copyParameters);

        /// <summary>
        /// Takes NewObjectProperties, the same type that the create methods return as dictionary
        /// values.
        /// </summary>
        [OperationContract]
        [ComExportIgnore]
        void CompleteVersionCreation(List<NewObjectProperties> objects);

        /// <summary>
        /// Besides the new objects, it takes the affected files and a reason string. It reports the
        /// reverted files as pairs of project files.
        /// </summary>
        [OperationContract]
        [ComExportIgnore]
        void RollbackVersionCreation(
            List<NewObjectProperties> objects,
            List<PdmProjectFile> affectedFiles,
            string reason,
            out List<Tuple<PdmProjectFile, PdmProjectFile>> revertedFiles);

        /// <returns>Result table is formatted like this: [srcId1, newId1, srcId2, newId2, ...]</returns>
        [OperationContract]
        [ComExportIgnore]
        TableResult CreateCopies(List<CopyInfo> objectsToCopy,
            out Dictionary<int, NewObjectProperties> newObjects,
            out List<Tuple<IPdmFile, PdmProjectFile, List<Tuple<PdmProjectFile, PdmProjectFile>>>> copyParameters);

        /// <summary>
        /// Exposed as ChangeType_Internal. In addition to the table result, it returns the project
        /// files listed for deletion.
        /// </summary>
        [OperationContract(Name = "ChangeType_Internal")]
        [ComExportIgnore]
        [InWebApi]
        TableResult ChangeType(
            string type,
            string product,
            string newType,
            bool reportOnly,
            ChangeTypeOptions options,
            out List<PdmProjectFile> filesToDelete);

        [InWebApi]
        [OperationContract]
        void UpdateVersionNumber(int versionId, string versionNumber);

        [OperationContract]
        void SetParentVersionDirectly(int parentId, int childId);

        /// <summary>
        /// The four spec-info setters take the same consumer string and byte[] payload. They differ
        /// only in the target: a version id, a link id, a main id, or a type id with a key
        /// attribute.
        /// </summary>
        [InWebApi]
        [OperationContract]
        void SetVersionSpecInfo(string consumer, int versionId, byte[] specInfo);

        [InWebApi]
        [OperationContract]
        void SetLinkSpecInfo(string consumer, int linkId, byte[] specInfo);

        [InWebApi]
        [OperationContract]
        void SetMainSpecInfoById(string consumer, int mainId, byte[] specInfo);

        [InWebApi]
        [OperationContract]
        void SetMainSpecInfoByTypeIdAndKeyAttr(string consumer, int typeId, string keyAttr, byte[] specInfo);

        /// <summary>
        /// The first parameter is named Id with a capital letter, unlike the other id parameters in
        /// this contract.
        /// </summary>
        [InWebApi]
        [OperationContract]
        void SetAttrDisplayValue(int Id, string attrName, string attrDisplayName);

        [InWebApi]
        [OperationContract]
        void SetLinkAttrDisplayValue(int linkId, string attrName, string attrDisplayName);

        /// <summary>
        /// Quantities are double here, whereas NewLink and UpLink take them as object.
        /// </summary>
        [InWebApi]
        [OperationContract]
        TableResult AddLinkEntry(int linkId, string cadKey, string cadPlacement, string boRepresentationKey, double minQuantity, double maxQuantity);

        /// <summary>
        /// Takes only the link id, with no entry fields.
        /// </summary>
        [OperationContract]
        TableResult CreateLinkEntries(int linkId);

        [InWebApi]
        [OperationContract]
        void UpdateLinkEntry(int linkEntryId, string cadKey, string cadPlacement, string boRepresentationKey, double minQuantity, double maxQuantity);

        /// <summary>
        /// Returns nothing, while DeleteLinkEntries below takes explicit entry ids and returns a
        /// TableResult.
        /// </summary>
        [OperationContract]
        void DeleteAllLinkEntries(int linkId);

        [InWebApi]
        [OperationContract]
        TableResult DeleteLinkEntries(int[] linkEntryIds);

        /// <summary>
        /// Moves the listed entries to newLinkId and reports the outcome as a table.
        /// </summary>
        [OperationContract]
        TableResult MoveLinkEntries(int[] linkEntryIds, int newLinkId);

        /// <summary>
        /// The three single-entry attribute calls address the attribute by name; only the setter
        /// takes a value and a unit id.
        /// </summary>
        [OperationContract]
        void SetLinkEntryAttributeValue(int linkEntryId, string attributeName, object attributeValue, string unitId);

        [OperationContract]
        void DeleteLinkEntryAttributeValue(int linkEntryId, string attributeName);

        [OperationContract]
        void SetLinkEntryAttributeDisplayValue(int linkEntryId, string attributeName, string attributeDisplayName);

        /// <summary>
        /// The methods ending in 2 are batch forms of the single link entry calls. They take
        /// untyped arrays, or int ids for deletion, and return a TableResult.
        /// </summary>
        [InWebApi]
        [OperationContract]
        TableResult AddLinkEntries2(object[] linkEntriesArray);

        [OperationContract]
        TableResult DeleteLinkEntries2(int[] linkEntryIds);

        [InWebApi]
        [OperationContract]
        TableResult UpdateLinkEntries2(object[] linkEntriesArray);

        [InWebApi]
        [OperationContract]
        TableResult SetLinkEntryAttributeValues2(object[] linkEntryAttrsArray);

        [InWebApi]
        [OperationContract]
        TableResult DeleteLinkEntryAttributeValues2(object[] linkEntryAttrsArray);

        /// <summary>
        /// Source and target are each given as a version id plus an int[] path of ids.
        /// </summary>
        [InWebApi]
        [OperationContract]
        TableResult CreateAbsEntryBorrow(int sourceVersionId, int[] sourcePathIds, int targetVersionId, int[] targetPathIds);

        [InWebApi]
        [OperationContract]
        void DeleteAbsEntry(int absEntryId);

        [InWebApi]
        [OperationContract]
        void SetLinkOrder(int linkId, int order);

        [OperationContract]
        TableResult AddAbsEntries(object[] absEntriesArray);

        /// <summary>
        /// Unlike CreateAbsEntryBorrow, the paths arrive as strings, and further ids, a link name
        /// and a mode int are also passed. It returns an int.
        /// </summary>
        [InWebApi]
        [OperationContract]
        int CreateAbsEntriesBorrows(int rootSourceVersionId, string sourceLinkEntriesPaths, int rootTargetVersionId, string targetLinkEntriesPath, string linkName, int mode, int versionId, int parentTargetVersionId);

        /// <summary>
        /// Array-based form with a string[] of names. The overload named
        /// SetIndependentAttributes_Internal takes a List and returns typed DTOs.
        /// </summary>
        [OperationContract]
        TableResult SetIndependentAttributes(
            int versionId,
            string location,
            string[] attributeNames);

        [InWebApi]
        [OperationContract(Name = "SetIndependentAttributes_Internal")]
        [ComExportIgnore]
        List<DTO.EditObject.SetIndependentAttributesOutputDto> SetIndependentAttributes(
            int versionId,
            string location,
            List<string> attributeNames);

        /// <summary>
        /// Link version of SetIndependentAttributes, addressed by link id, with the same array and
        /// typed split.
        /// </summary>
        [OperationContract]
        TableResult SetIndependentLinkAttributes(
            int linkId,
            string location,
            string[] attributeNames);

        [InWebApi]
        [OperationContract(Name = "SetIndependentLinkAttributes_Internal")]
        [ComExportIgnore]
        List<DTO.EditObject.SetIndependentLinkAttributesOutputDto> SetIndependentLinkAttributes(
            int linkId,
            string location,
            List<string> attributeNames);

        /// <summary>
        /// Takes two id paths and returns nothing.
        /// </summary>
        [OperationContract]
        void CalculateLinkEntryPlacement(int[] sourcePathIds, int[] targetPathIds);

        /// <summary>
        /// Takes two version ids and returns nothing.
        /// </summary>
        [OperationContract]
        void ReplaceBoObject(int oldVersionId, int newVersionId);

        /// <returns>Affected versions</returns>
        [OperationContract]
        TableResult UpdateAttributeValuesForBo(object[] attributesArray);

        /// <summary>
        /// Exposed as UpdateAttributeValuesForBo_Internal. It takes typed UpdateBoAttributeValue
        /// items and returns DTOs in place of the table.
        /// </summary>
        [InWebApi]
        [OperationContract(Name = "UpdateAttributeValuesForBo_Internal")]
        [ComExportIgnore]
        List<DTO.EditObject.UpdateAttributeValuesForBoOutputDto> UpdateAttributeValuesForBo(List<UpdateBoAttributeValue> attributeValues);

        /// <returns>Affected versions</returns>
        [OperationContract]
        TableResult UpdateLinkAttributeValuesForBo(object[] attributesArray);

        /// <summary>
        /// Exposed as UpdateLinkAttributeValuesForBo_Internal. It is the typed link counterpart of
        /// the object[] overload above.
        /// </summary>
        [InWebApi]
        [OperationContract(Name = "UpdateLinkAttributeValuesForBo_Internal")]
        [ComExportIgnore]
        List<DTO.EditObject.UpdateLinkAttributeValuesForBoOutputDto> UpdateLinkAttributeValuesForBo(List<UpdateBoLinkAttributeValue> attributeValues);
    }
}
