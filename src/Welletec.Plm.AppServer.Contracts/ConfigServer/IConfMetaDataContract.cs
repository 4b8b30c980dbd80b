/*
 * Declares the configuration server's metadata service as a WCF contract. It covers creating,
 * updating, deleting and listing types, states, attributes, links, sign roles, markers, access
 * rights and per-type attribute overrides. Callers pass names or integer ids. Reads come back as
 * TableResult, and writes return void, int or object. Every member except GetLinkAttrs and
 * GetLinkEntriesCountForTypeRelation also carries InWebApi, and the interface itself declares no
 * order between calls.
 */
using System.ServiceModel;
using Welletec.Plm.AppServer.Contracts.Attributes;

namespace Welletec.Plm.AppServer.Contracts.ConfigServer
{
  /// <summary>
  /// ServiceContract sets no Name or Namespace, so WCF builds the contract name from the interface
  /// name and uses its default namespace. Renaming the interface therefore changes the contract
  /// that existing clients are bound to.
  /// </summary>
  [ServiceContract]
  public interface IConfMetaDataContract
  {
    /// <summary>
    /// Type, state and sign role are all passed by name here and in DelAllowedTypeStateSignRole.
    /// GetAllowedTypeStateSignRolesList reads the same data by integer type and state ids instead.
    /// </summary>
    [InWebApi]
    [OperationContract]
    void AddAllowedTypeStateSignRole(string stTypeName, string stStateName, string stSignRole);

    [InWebApi]
    [OperationContract]
    void AddDocCode(string stCode, string stName, string stTypeName);

    [InWebApi]
    [OperationContract]
    object AddLinkAttr(string stParent, string stChild, string stLink, string stAttr);

    /// <summary>
    /// The transition is identified by an integer id while the role is a name.
    /// DelObligateTypeStateSignRole takes the same pair, even though its name says TypeState rather
    /// than StateTrans.
    /// </summary>
    [InWebApi]
    [OperationContract]
    void AddObligateStateTransSignRole(int inIdTrans, string stSignRole);

    /// <summary>
    /// Group and role are both integer ids here, and RemoveSignRoleFromGroup takes the same pair in
    /// the same order. GetSignRoleGroups and GetSignRolesForGroup read the link from either side.
    /// </summary>
    [InWebApi]
    [OperationContract]
    object AddSignRoleForGroup(int inGroupId, int inRoleId);

    /// <summary>
    /// The type and both states are names, but inTransSignRole is an int. UpdStateTransition takes
    /// the same four arguments in the same order and returns void.
    /// </summary>
    [InWebApi]
    [OperationContract]
    object AddStateState(string stType, string stPrevState, string stNextState, int inTransSignRole);

    [InWebApi]
    [OperationContract]
    object AddTypeAttr(string stType, string stAttr, bool biObligatory, string stRule);

    [InWebApi]
    [OperationContract]
    object AddTypeHierarchy(string stParent, string stChild);

    /// <summary>
    /// AddTypeLinkEx keeps these first six arguments in order and adds copy actions. AddTypeLinkEx2
    /// adds structural and ordered flags after those, and both Ex forms return int rather than
    /// object.
    /// </summary>
    [InWebApi]
    [OperationContract]
    object AddTypeLink(string stParent, string stChild, string stLink, bool biQuantity, int inMultLink, bool biTransRight);

    [InWebApi]
    [OperationContract]
    object AddTypeState(string stType, string stState, bool biVersioning, int inAllowedSignRoles);

    [InWebApi]
    [OperationContract]
    object ChangeSignRoleIcon(int inRoleId, object imgIcon);

    /// <summary>
    /// isSingle is an int, not a bool, here and in CreateSignRole, so the wire carries a 32-bit
    /// integer for this flag.
    /// </summary>
    [InWebApi]
    [OperationContract]
    void ChangeSignRoleIsSingle(int inIdRole, int isSingle);

    [InWebApi]
    [OperationContract]
    int CreateSignRole(string stRoleName, object imgIcon, int isSingle);

    [InWebApi]
    [OperationContract]
    void DelAllowedTypeStateSignRole(string stTypeName, string stStateName, string stSignRole);

    [InWebApi]
    [OperationContract]
    object DelAttribute(string stName);

    [InWebApi]
    [OperationContract]
    void DelDocCode(string stCode, string stName, string stTypeName);

    [InWebApi]
    [OperationContract]
    object DeleteLink(string stName);

    /// <summary>
    /// With WCF's default serializer, parameter names become message element names. These
    /// upper-case names are part of the wire format, and renaming them breaks clients that send the
    /// old names.
    /// </summary>
    [InWebApi]
    [OperationContract]
    void DeleteRoleTypeStateAccess(string TYPE_NAME, string STATE_NAME, string GROUP_NAME);

    [InWebApi]
    [OperationContract]
    object DeleteSignRole(int inRoleId);

    [InWebApi]
    [OperationContract]
    object DelLinkAttr(string stParent, string stChild, string stLink, string stAttr);

    [InWebApi]
    [OperationContract]
    void DelObligateTypeStateSignRole(int inIdTrans, string stSignRole);

    [InWebApi]
    [OperationContract]
    object DelState(string stName);

    [InWebApi]
    [OperationContract]
    object DelStateState(string stType, string stPrevState, string stNextState);

    [InWebApi]
    [OperationContract]
    object DelType(string stName);

    [InWebApi]
    [OperationContract]
    object DelTypeAttr(string stType, string stAttr);

    [InWebApi]
    [OperationContract]
    object DelTypeHierarchy(string stParent, string stChild);

    [InWebApi]
    [OperationContract]
    object DelTypeLink(string stParent, string stChild, string stLink);

    [InWebApi]
    [OperationContract]
    object DelTypeState(string stType, string stState);

    /// <summary>
    /// The flag goes in as a bool. The contract declares no setter for CanDeleteInheritedElements,
    /// so this call is the only member taking a value for deleting inherited elements.
    /// </summary>
    [InWebApi]
    [OperationContract]
    void AllowDeleteInheritedElements(bool allow);

    bool CanDeleteInheritedElements
    {
      // Only the get accessor carries OperationContract. WCF therefore exposes reading the
      // property as an operation named get_CanDeleteInheritedElements, and it has no remote
      // setter.
      [InWebApi]
      [OperationContract]
      get;
    }

    [InWebApi]
    [OperationContract]
    TableResult GetAllowedTypeStateSignRolesList(int inIdType, int inIdState);

    [InWebApi]
    [OperationContract]
    TableResult GetAllTypeLinks(int inId);

    [InWebApi]
    [OperationContract]
    TableResult GetAllTypeParents(int inId);

    [InWebApi]
    [OperationContract]
    TableResult GetAttrLinks(int inId);

    [InWebApi]
    [OperationContract]
    TableResult GetAttrs();

    [InWebApi]
    [OperationContract]
    TableResult GetAttrTypes(int inIdAttr, bool boIsDoc);

    [InWebApi]
    [OperationContract]
    TableResult GetAttrTypeTypes(int inIdAttr, string stLinkName, bool boParentIsDoc, bool boChildIsDoc);

    /// <summary>
    /// Name sets the operation name used on the wire, and WCF dispatches incoming messages by that
    /// string. The C# method can be renamed freely, but changing "Config_GetDocCodes" breaks
    /// callers. Nine operations in this contract carry such a Config_ name.
    /// </summary>
    [InWebApi]
    [OperationContract(Name = "Config_GetDocCodes")]
    TableResult GetDocCodes(int inTypeId);

    /// <summary>
    /// Lists links with no arguments. NewLink and NewLinkEx beside it also carry Config_ wire
    /// names, unlike UpdateLink, UpdateLinkEx and DeleteLink.
    /// </summary>
    [InWebApi]
    [OperationContract(Name = "Config_GetLinks")]
    TableResult GetLinks();

    [InWebApi]
    [OperationContract]
    TableResult GetNotAttrTypeTypes(int inIdAttr, string stLinkName, bool boParentIsDoc, bool boChildIsDoc);

    [InWebApi]
    [OperationContract(Name = "Config_GetObligateStateTransSignRoles")]
    TableResult GetObligateStateTransSignRoles(int inIdStateTrans);

    [InWebApi]
    [OperationContract]
    TableResult GetObligateTypeSignRoles(int inIdType);

    [InWebApi]
    [OperationContract]
    TableResult GetRightsOnStateTransition(string stRoleName);

    /// <summary>
    /// GetRoleTypeAccess and GetUserTypeAccess take a group name or a user name with a type name.
    /// GetTypeStateACL takes type and state names instead.
    /// </summary>
    [InWebApi]
    [OperationContract]
    TableResult GetRoleTypeAccess(string GroupName, string TypeName);

    [InWebApi]
    [OperationContract]
    TableResult GetSignRoleGroups(int inRoleId);

    [InWebApi]
    [OperationContract(Name = "Config_GetSignRoles")]
    TableResult GetSignRoles();

    [InWebApi]
    [OperationContract]
    TableResult GetSignRolesForGroup(int inGroupId);

    [InWebApi]
    [OperationContract(Name = "Config_GetStateNextStates")]
    TableResult GetStateNextStates(int inIdType, int inIdState);

    [InWebApi]
    [OperationContract(Name = "Config_GetStatePrevStates")]
    TableResult GetStatePrevStates(int inIdType, int inIdState);

    [InWebApi]
    [OperationContract]
    TableResult GetStates();

    [InWebApi]
    [OperationContract]
    TableResult GetStateTransitionRoles(int inIdTransition);

    [InWebApi]
    [OperationContract(Name = "Config_GetStateTransitions")]
    TableResult GetStateTransitions();

    [InWebApi]
    [OperationContract]
    TableResult GetStateTypes(int inIdState, bool boIsDoc);

    [InWebApi]
    [OperationContract]
    TableResult GetTools();

    [InWebApi]
    [OperationContract]
    TableResult GetTypeAttrDocs(int inIdTypeAttr);

    [InWebApi]
    [OperationContract]
    TableResult GetTypeAttrs(int inIdType);

    [InWebApi]
    [OperationContract]
    TableResult GetTypes();

    [InWebApi]
    [OperationContract]
    TableResult GetTypesHierarchy(bool boIsDoc);

    [InWebApi]
    [OperationContract]
    TableResult GetTypeStateACL(string TypeName, string StateName);

    [InWebApi]
    [OperationContract]
    TableResult GetTypeStates(int inIdType);

    [InWebApi]
    [OperationContract]
    TableResult GetTypeTools(int inIdType);

    [InWebApi]
    [OperationContract]
    TableResult GetTypeTypeAttrs(int inIdParent, int inIdChild, string stLinkName);

    [InWebApi]
    [OperationContract]
    TableResult GetTypeTypeDocs(int inIdTypeType);

    [InWebApi]
    [OperationContract]
    TableResult GetTypeTypes(int inIdType, bool boIsDoc, string stLinkName);

    [InWebApi]
    [OperationContract]
    TableResult GetUserTypeAccess(string UserName, string TypeName);

    /// <summary>
    /// NewAttributeEx differs from this operation by dropping inDefAccess, adding alias and
    /// description, and returning int instead of object. txtList is object in both.
    /// </summary>
    [InWebApi]
    [OperationContract]
    object NewAttribute(string stName, int inType, string stDefValue, string stSource, string stMethod, object txtList, int inDefAccess, bool biOnlyListItems, int inSystem);

    [InWebApi]
    [OperationContract]
    int NewAttributeEx(string name, int type, string defValue, string source, string method, object txtList, bool onlyListItems, int system, string alias, string description);

    /// <summary>
    /// The icon and the order are typed object. WCF's serializer can only send values whose runtime
    /// type it knows, so what callers put in these parameters must be types the service's
    /// serializer accepts.
    /// </summary>
    [InWebApi]
    [OperationContract(Name = "Config_NewLink")]
    object NewLink(string stName, int inType, string stInverseName, object imgIcon, object inOrder);

    [InWebApi]
    [OperationContract(Name = "Config_NewLinkEx")]
    int NewLinkEx(string name, int type, string inverseName, object icon, object order, string alias, string description);

    [InWebApi]
    [OperationContract]
    object NewState(string stName, object imgIcon, bool biSaveHistory);

    [InWebApi]
    [OperationContract]
    int NewStateEx(string name, object icon, string alias, string description);

    /// <summary>
    /// NewTypeEx keeps the same leading arguments in the same order but drops inViewerID, adds
    /// alias and description, and returns int. The parent type and the state are given by name.
    /// </summary>
    [InWebApi]
    [OperationContract]
    object NewType(string stName, string stKeyAttr, bool biAbstract, bool biNoVersions, bool biDocument, bool biCanBeProject, object imgIcon, string stParent, string stState, int inViewerID);

    [InWebApi]
    [OperationContract]
    int NewTypeEx(string name, string keyAttr, bool p_abstract, bool noVersions, bool document, bool canBeProject, object icon, string parent, string state, string alias, string description);

    [InWebApi]
    [OperationContract]
    object RemoveSignRoleFromGroup(int inGroupId, int inRoleId);

    [InWebApi]
    [OperationContract]
    object RenameSignRole(int inRoleId, string stNewRoleName);

    [InWebApi]
    [OperationContract]
    object SetRightsOnStateTransition(string stRoleName, int inIdTransition, int inAllow);

    /// <summary>
    /// DEF_LEVEL and MAX_LEVEL are sbyte, so each level must fit in -128 to 127.
    /// SetRoleTypeStateAccessEx widens both to short and adds canDelete.
    /// </summary>
    [InWebApi]
    [OperationContract]
    void SetRoleTypeStateAccess(string TYPE_NAME, string STATE_NAME, string GROUP_NAME, sbyte DEF_LEVEL, sbyte MAX_LEVEL, bool CANCREATE);

    /// <summary>
    /// Apart from the names and the two trailing flags, every field is typed object. That lets the
    /// value of each field, such as inType, travel as any serializable type rather than a fixed
    /// one. UpdateAttributeEx follows the same pattern, drops inDefAccess and adds alias and
    /// description.
    /// </summary>
    [InWebApi]
    [OperationContract]
    object UpdateAttribute(string stName, string stNewName, object inType, object stDefValue, object stSource, object stMethod, object txtList, object inDefAccess, bool biOnlyListItems, int inSystem);

    [InWebApi]
    [OperationContract]
    void UpdateAttributeEx(string name, string newName, object type, object defValue, object source, object method, object txtList, bool onlyListItems, int system, string alias, string description);

    /// <summary>
    /// biUpdateIcon is passed beside imgIcon, so the icon argument travels as a separate value from
    /// the flag. UpdateState and UpdateType take the same pairing, and each Ex form keeps it as
    /// updateIcon.
    /// </summary>
    [InWebApi]
    [OperationContract]
    object UpdateLink(string stName, string stNewName, object stInverseName, object inOrder, object imgIcon, bool biUpdateIcon);

    [InWebApi]
    [OperationContract]
    void UpdateLinkEx(string name, string newName, object inverseName, object order, object icon, bool updateIcon, string alias, string description);

    [InWebApi]
    [OperationContract]
    object UpdateState(string stName, string stNewName, object imgIcon, bool biSaveHistory, bool biUpdateIcon);

    [InWebApi]
    [OperationContract]
    void UpdateStateEx(string name, string newName, object icon, bool updateIcon, string alias, string description);

    /// <summary>
    /// UpdateTypeEx mirrors this argument list up to updateIcon, without inViewerID, then adds
    /// alias and description and returns void.
    /// </summary>
    [InWebApi]
    [OperationContract]
    object UpdateType(string stName, string stNewName, string stKeyAttr, bool biAbstract, bool biNoVersions, bool biCanBeProject, object imgIcon, string stState, bool biUpdateIcon, int inViewerID);

    [InWebApi]
    [OperationContract]
    void UpdateTypeEx(string name, string newName, string keyAttr, bool p_abstract, bool noVersions, bool canBeProject, object icon, string state, bool updateIcon, string alias, string description);

    [InWebApi]
    [OperationContract]
    void UpdDocCode(string stOldCode, string stOldName, string stNewCode, string stNewName, string stTypeName);

    [InWebApi]
    [OperationContract]
    void UpdStateTransition(string stTypeName, string stPrevState, string stNextState, int inTransSignRole);

    [InWebApi]
    [OperationContract]
    void SetTypeAttributeCopyOptions(string typeName, string attributeName, bool copyOnCreateVersion, bool copyOnCreateCopy);

    [InWebApi]
    [OperationContract]
    int AddTypeLinkEx(string parentTypeName, string childTypeName, string linkTypeName, bool isQuantity, int multiplicityRule, bool isTransferRights, int actionOnCreateVersion, int actionOnCreateCopy);

    [InWebApi]
    [OperationContract]
    void SetTypeLinkAttributeCopyOptions(string parentTypeName, string childTypeName, string linkTypeName, string attributeName, bool copyOnCreateVersion, bool copyOnCreateCopy);

    #region Markers

    /// <summary>
    /// Markers are defined by name through GetMarkers, NewMarker, UpdateMarker and DelMarker. They
    /// are then attached to elements, where an element is addressed by an integer id together with
    /// an integer elementType.
    /// </summary>
    [InWebApi]
    [OperationContract]
    TableResult GetMarkers();

    [InWebApi]
    [OperationContract]
    int NewMarker(string name, int type, string defaultValue, object list, bool onlyListItems, string alias, string description);

    [InWebApi]
    [OperationContract]
    void DelMarker(string name);

    [InWebApi]
    [OperationContract]
    void UpdateMarker(string name, string newName, string defaultValue, object list, bool onlyListItems, string alias, string description);


    /// <summary>
    /// Content goes over the wire as a byte array next to the string value. DelMarkerForElement,
    /// UpdMarkerForElement and GetMarkerContent each address an entry by an id paired with
    /// elementType, so both must be supplied.
    /// </summary>
    [InWebApi]
    [OperationContract]
    int AddMarkerForElement(string markerName, int elementId, int elementType, string markerValue, byte[] markerContent);

    [InWebApi]
    [OperationContract]
    void DelMarkerForElement(int id, int elementType);

    [InWebApi]
    [OperationContract]
    void UpdMarkerForElement(int id, int elementType, string markerValue, byte[] markerContent);

    [InWebApi]
    [OperationContract]
    TableResult GetMarkerElements(string markerName, int elementType);

    [InWebApi]
    [OperationContract]
    TableResult GetElementMarkers(int elementId, int elementType);

    [InWebApi]
    [OperationContract]
    TableResult GetMarkerContent(int id, int elementType);
    #endregion Markers

    /// <summary>
    /// Type-and-attribute overrides are keyed by type and attribute names. The measurement
    /// overrides below add a measureCode and a biDefault flag on the same key.
    /// </summary>
    [InWebApi]
    [OperationContract]
    void SetOverrideTypeAndAttribute(string typeName, string attrName, string defValue, object list, bool onlylistitems, string description);

    [InWebApi]
    [OperationContract]
    void DeleteOverrideTypeAndAttribute(string typeName, string attrName);

    [InWebApi]
    [OperationContract]
    TableResult GetOverrideTypeAndAttribute(string typeName, string attrName);

    [InWebApi]
    [OperationContract]
    void SetOverrideTypeAndAttributeMeasurement(string typeName, string attrName, string measureCode, bool biDefault);

    [InWebApi]
    [OperationContract]
    void DeleteOverrideTypeAndAttributeMeasurement(string typeName, string attrName, string measureCode);

    [InWebApi]
    [OperationContract]
    TableResult GetOverrideTypeAndAttributeMeasurement(string typeName, string attrName);

    /// <summary>
    /// Link-attribute overrides are keyed by the integer inIdTypeAndType rather than by names. The
    /// method name, spelled with Types, is also its wire operation name and must stay as it is.
    /// </summary>
    [InWebApi]
    [OperationContract]
    void SetOverrideTypesAndLinkAttrs(int inIdTypeAndType, string attrName, string defValue, object list, bool onlylistitems, string description);

    [InWebApi]
    [OperationContract]
    void DeleteOverrideTypeAndLinkAttr(int inIdTypeAndType, string attrName);

    [InWebApi]
    [OperationContract]
    TableResult GetOverrideTypeAndLinkAttr(int inIdTypeAndType, string attrName);

    [InWebApi]
    [OperationContract]
    void SetOverrideTypeAndLinkAttrMeasurement(int inIdTypeAndType, string attrName, string measureCode, bool biDefault);

    [InWebApi]
    [OperationContract]
    void DeleteOverrideTypeAndLinkAttrMeasurement(int inIdTypeAndType, string attrName, string measureCode);

    [InWebApi]
    [OperationContract]
    TableResult GetOverrideTypeAndLinkAttrMeasurement(int inIdTypeAndType, string attrName);

    [InWebApi]
    [OperationContract]
    void CopyRoleStateTransitionsRights(int sourceRoleId, int destinationRoleId);

    /// <summary>
    /// Levels here are short, giving -32768 to 32767, wider than the sbyte levels of
    /// SetRoleTypeStateAccess. canDelete is a separate flag from canCreate.
    /// </summary>
    [InWebApi]
    [OperationContract]
    void SetRoleTypeStateAccessEx(string typeName, string stateName, string groupName, short defaultLevel, short maxLevel, bool canCreate, bool canDelete);

    [InWebApi]
    [OperationContract]
    int AddTypeLinkEx2(string typeParentName, string typeChildName, string linkTypeName, bool isQuantity, int multiplicityRule, bool isTransferRights, int actionOnCreateVersion, int actionOnCreateCopy, bool isStructural, bool isOrdered);

    /// <summary>
    /// The attribute level is a short, matching SetRoleTypeStateAccessEx.
    /// DeleteRoleTypeStateAttrAccess takes the same names without the level.
    /// </summary>
    [InWebApi]
    [OperationContract]
    void SetRoleTypeStateAttrAccess(string typeName, string stateName, string groupName, string attrName, short level);

    /// <summary>
    /// A link is identified by parent type, child type and link type names, then narrowed by state,
    /// group and attribute. DeleteRoleTypeStateLinkAttrAccess takes the same six names.
    /// </summary>
    [InWebApi]
    [OperationContract]
    void SetRoleTypeStateLinkAttrAccess(string parentTypeName, string childTypeName, string linkType, string stateName, string groupName, string attrName, short level);

    [InWebApi]
    [OperationContract]
    TableResult GetRoleTypeStateRights(string typeName);

    /// <summary>
    /// GetLinkAttrs has OperationContract but no InWebApi, unlike every operation above it.
    /// </summary>
    [OperationContract]
    TableResult GetLinkAttrs(string typeParentName, string typeChildName);

    [InWebApi]
    [OperationContract]
    void DeleteRoleTypeStateAttrAccess(string typeName, string stateName, string groupName, string attrName);

    [InWebApi]
    [OperationContract]
    void DeleteRoleTypeStateLinkAttrAccess(string parentTypeName, string childTypeName, string linkType, string stateName, string groupName, string attrName);

    /// <summary>
    /// Type and qualification are both passed by name here and in DeleteTypeQualification.
    /// GetTypeQualifications takes no arguments.
    /// </summary>
    [InWebApi]
    [OperationContract]
    void SetTypeQualification(string typeName, string qualificationName);

    [InWebApi]
    [OperationContract]
    void DeleteTypeQualification(string typeName, string qualificationName);

    [InWebApi]
    [OperationContract]
    TableResult GetTypeQualifications();

    /// <summary>
    /// This operation also lacks InWebApi. It is the only read here that returns a plain int
    /// instead of a TableResult, with the relation given by parent, child and link type names.
    /// </summary>
    [OperationContract]
    int GetLinkEntriesCountForTypeRelation(string parentTypeName, string childTypeName, string linkTypeName);
  }
}
