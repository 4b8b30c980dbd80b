/*
 * Declares the WCF service contract for configuring how PDM object types map to external BO
 * servers and how they are integrated with, and classified in, Polynom concepts. As an interface
 * it carries only signatures, and implementing classes supply the behaviour. Older operations
 * address bindings by numeric bind or class ids and are mostly marked Obsolete. Newer ones address
 * a rule by type name plus group and concept names. Most reads return TableResult, and writes
 * return void, object or an int. Most members carry InWebApi or NotSupportedInWebApi beside
 * OperationContract.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Welletec.Plm.AppServer.Contracts.Attributes;
using Welletec.Plm.AppServer.Contracts.Core;
using AppServer.Contracts.DTO.ExternalObjects;

namespace Welletec.Plm.AppServer.Contracts.ConfigServer
{
  /// <summary>
  /// ServiceContract makes WCF publish this interface, and only members with OperationContract
  /// become service operations. No operation here sets Name, so each keeps its method name as its
  /// WCF name.
  /// </summary>
  [ServiceContract]
  public interface IExternalObjectsContract
  {
    /// <summary>
    /// Obsolete members still compile and stay part of the WCF contract, but code calling them gets
    /// a compiler warning. The same int bindId parameter is taken by UpdateServerToTypeBound and
    /// its 2 variant.
    /// </summary>
    [NotSupportedInWebApi]
    [OperationContract]
    [Obsolete]
    object UnBindServerFromType(int bindId);

    /// <summary>
    /// Takes only the type and attribute names, not the BO object name that MapPDMAttrToBOAttr
    /// receives.
    /// </summary>
    [NotSupportedInWebApi]
    [OperationContract]
    object UnMapPDMAttr(string stType, string stAttr);

    /// <summary>
    /// The first of three binding generations returns object and takes a product source.
    /// BindServerToType2 adds a state source and returns nothing. BindServerToType3 drops the BO
    /// class and both sources and takes only type and server names.
    /// </summary>
    [NotSupportedInWebApi]
    [OperationContract]
    [Obsolete]
    object BindServerToType(string stType, string stServer, string boClass, string productSource);

    [NotSupportedInWebApi]
    [OperationContract]
    [Obsolete]
    void BindServerToType2(string stType, string stServer, string boClass, string productSource, string stateSource);

    /// <summary>
    /// Takes only the server name, the same stName argument that NewBOServer and UpdateBOServer
    /// receive.
    /// </summary>
    [NotSupportedInWebApi]
    [OperationContract]
    object DelBOServer(string stName);

    /// <summary>
    /// Unlike most reads in the older group, this one is not marked Obsolete.
    /// </summary>
    [InWebApi]
    [OperationContract]
    TableResult GetBOServers();

    [InWebApi]
    [OperationContract]
    [Obsolete]
    TableResult GetTypesBO();

    /// <summary>
    /// Takes no type or server name, only the bindId plus the BO class and product source. The 2
    /// variant adds stateSource and returns void.
    /// </summary>
    [NotSupportedInWebApi]
    [OperationContract]
    [Obsolete]
    object UpdateServerToTypeBound(int bindId, string boClass, string productSource);

    [NotSupportedInWebApi]
    [OperationContract]
    [Obsolete]
    void UpdateServerToTypeBound2(int bindId, string boClass, string productSource, string stateSource);

    /// <summary>
    /// Passes stNewName alongside stName, and the remaining arguments match NewBOServer one for
    /// one. This update is marked InWebApi, while NewBOServer is NotSupportedInWebApi.
    /// </summary>
    [InWebApi]
    [OperationContract]
    object UpdateBOServer(string stName, string stNewName, string stServer, string stClient, string stVersion, int inOptions, string connectionString);

    [NotSupportedInWebApi]
    [OperationContract]
    object NewBOServer(string stName, string stServer, string stClient, string stVersion, int inOptions, string connectionString);

    /// <summary>
    /// Relates a PDM attribute of stType to the BO name in stObject. MapPDMAttrToBOAttr2 takes a
    /// classId in place of the type name.
    /// </summary>
    [NotSupportedInWebApi]
    [OperationContract]
    object MapPDMAttrToBOAttr(string stType, string stAttr, string stObject);

    /// <summary>
    /// Type-state to BO-state rows are passed as type, state and BO state together. The update
    /// takes both the old and the new BO state, and the delete needs all three values.
    /// </summary>
    [NotSupportedInWebApi]
    [OperationContract]
    void AddTypeStateBOState(string stType, string state, string boState);

    [NotSupportedInWebApi]
    [OperationContract]
    void UpdateTypeStateBOState(string stType, string state, string oldBoState, string newBoState);

    [NotSupportedInWebApi]
    [OperationContract]
    void DelTypeStateBOState(string stType, string state, string boState);

    /// <summary>
    /// GetClassStateBOStates takes a classId in place of stType for the same state filter.
    /// </summary>
    [NotSupportedInWebApi]
    [OperationContract]
    TableResult GetTypeStateBOStates(string stType, string state);

    /// <summary>
    /// The class-id variants replace the type name with classId. They are marked InWebApi where
    /// their type-name counterparts are NotSupportedInWebApi.
    /// </summary>
    [InWebApi]
    [OperationContract]
    [Obsolete]
    void MapPDMAttrToBOAttr2(int classId, string attrName, string boAttr);

    [InWebApi]
    [OperationContract]
    [Obsolete]
    void UnMapPDMAttr2(int classId, string attrName);

    /// <summary>
    /// The third binding generation passes type and server names instead of a bind id. Its update
    /// adds a node argument, and its unbind names both the type and the server.
    /// </summary>
    [InWebApi]
    [OperationContract]
    [Obsolete]
    void BindServerToType3(string typeName, string serverName);

    [InWebApi]
    [OperationContract]
    [Obsolete]
    void UpdateServerToTypeBound3(string typeName, string serverName, string node);

    [InWebApi]
    [OperationContract]
    [Obsolete]
    void UnBindServerFromType3(string typeName, string serverName);

    [InWebApi]
    [OperationContract]
    [Obsolete]
    void AddTypeStateBOState2(int classId, string stateName, string boState);

    [InWebApi]
    [OperationContract]
    [Obsolete]
    void UpdateTypeStateBOState2(int classId, string stateName, string oldBoState, string newBoState);

    [InWebApi]
    [OperationContract]
    [Obsolete]
    void DelTypeStateBOState2(int classId, string stateName, string boState);

    [InWebApi]
    [OperationContract]
    [Obsolete]
    TableResult GetClassStateBOStates(int classId, string stateName);

    [InWebApi]
    [OperationContract]
    [Obsolete]
    TableResult GetClassAttrs(int classId);

    /// <summary>
    /// Returns an int, while UpdateTypeServerClass and DeleteTypeServerClass take an int classId.
    /// The add also takes a type, server and class name plus BO class, product and state sources
    /// and a node.
    /// </summary>
    [InWebApi]
    [OperationContract]
    [Obsolete]
    int AddTypeServerClass(string typeName, string serverName, string className, string boClass, string productSource, string stateSource, string node);

    [InWebApi]
    [OperationContract]
    [Obsolete]
    void UpdateTypeServerClass(int classId, string className, string boClass, string productSource, string stateSource, string node);

    [InWebApi]
    [OperationContract]
    [Obsolete]
    void DeleteTypeServerClass(int classId);

    [InWebApi]
    [OperationContract]
    TableResult GetTypeServer(string typeName);

    /// <summary>
    /// Link mappings chain ids: MapClassBOLink takes a classId and a typesLinkId and returns an
    /// int, while the link attribute calls take an int linkBOId.
    /// </summary>
    [InWebApi]
    [OperationContract]
    [Obsolete]
    TableResult GetTypeClassBOLinks(int classId);

    [InWebApi]
    [OperationContract]
    [Obsolete]
    TableResult GetClassBOLinkAttrs(int linkBOId);

    /// <summary>
    /// Pairs the class's type link with a BO link code and a separate quantity code.
    /// </summary>
    [InWebApi]
    [OperationContract]
    [Obsolete]
    int MapClassBOLink(int classId, int typesLinkId, string linkBOCode, string quantityBOCode);

    [InWebApi]
    [OperationContract]
    [Obsolete]
    void UnMapClassBOLink(int classId, int typesLinkId);

    [InWebApi]
    [OperationContract]
    [Obsolete]
    void MapClassBOLinkAttr(int linkBOId, string attrName, string attrLinkBOCode);

    [InWebApi]
    [OperationContract]
    [Obsolete]
    void UnMapClassBOLinkAttr(int linkBOId, string attrName);

    //Методы интеграции типа объекта PDM с концепцем объектов Polynom

    [InWebApi]
    [OperationContract]
    TableResult GetIntegrationTypeWithPolynom(string typeName);

    /// <summary>
    /// Rules in this newer group are identified by type name plus groupName and conceptName rather
    /// than by ids.
    /// </summary>
    [InWebApi]
    [OperationContract]
    TableResult GetBOTypeBindingRules(string typeName);

    [InWebApi]
    [OperationContract]
    int IntegrateTypeWithPolynom(string typeName);

    /// <summary>
    /// Unlike IntegrateTypeWithPolynom, this call also passes the association type and non-BO flag
    /// that UpdateTypeWithPolynom takes. It carries no InWebApi or NotSupportedInWebApi marker.
    /// </summary>
    [OperationContract]
    int IntegrateTypeWithPolynomEx(string typeName, int associationType, bool allowNonBOObjects);

    [InWebApi]
    [OperationContract]
    void DisableIntegrationTypeWithPolynom(string typeName);

    [InWebApi]
    [OperationContract]
    void UpdateTypeWithPolynom(string typeName, int associationType, bool allowNonBOObjects);

    [InWebApi]
    [OperationContract]
    int AddBOTypeBindingRule(string typeName, string groupName, string conceptName, string bindingRule);

    /// <summary>
    /// Passes both the old and the new group and concept names, so the old pair selects the rule
    /// and the new pair is sent in the same call.
    /// </summary>
    [InWebApi]
    [OperationContract]
    void UpdateBOTypeBindingRule(string typeName, string groupNameOld, string conceptNameOld, string groupNameNew, string conceptNameNew, string bindingRule);

    [InWebApi]
    [OperationContract]
    void SetBOTypeBindingRuleOrder(string typeName, string groupName, string conceptName, int order);

    [InWebApi]
    [OperationContract]
    void DelBOTypeBindingRule(string typeName, string groupName, string conceptName);

    /// <summary>
    /// Set takes the rule text with the three keys, while Del and Get take only the keys. The state
    /// rule calls below follow the same shape.
    /// </summary>
    [InWebApi]
    [OperationContract]
    void SetBOKeyAttrBindingRule(string typeName, string groupName, string conceptName, string bindingRule);

    [InWebApi]
    [OperationContract]
    void DelBOKeyAttrBindingRule(string typeName, string groupName, string conceptName);

    [InWebApi]
    [OperationContract]
    TableResult GetBOKeyAttrBindingRule(string typeName, string groupName, string conceptName);

    [InWebApi]
    [OperationContract]
    void SetBOStateBindingRule(string typeName, string groupName, string conceptName, string bindingRule);

    [InWebApi]
    [OperationContract]
    void DelBOStateBindingRule(string typeName, string groupName, string conceptName);

    [InWebApi]
    [OperationContract]
    TableResult GetBOStateBindingRule(string typeName, string groupName, string conceptName);

    [InWebApi]
    [OperationContract]
    void AddBOStateAndTypeState(string typeName, string groupName, string conceptName, string stateName, string boStateValue);

    [InWebApi]
    [OperationContract]
    void UpdateBOStateAndTypeState(string typeName, string groupName, string conceptName, string stateName, string boStateValueOld, string boStateValueNew);

    /// <summary>
    /// The 1 form takes the keys down to stateName, and the 2 form also takes the specific
    /// boStateValue.
    /// </summary>
    [InWebApi]
    [OperationContract]
    void DelBOStateAndTypeState1(string typeName, string groupName, string conceptName, string stateName);

    [InWebApi]
    [OperationContract]
    void DelBOStateAndTypeState2(string typeName, string groupName, string conceptName, string stateName, string boStateValue);

    /// <summary>
    /// Takes the same three keys as GetBOStateAndTypeStatesAll. The 2 form narrows by stateName.
    /// </summary>
    [InWebApi]
    [OperationContract]
    TableResult GetBOStateAndTypeStates1(string typeName, string groupName, string conceptName);

    [InWebApi]
    [OperationContract]
    TableResult GetBOStateAndTypeStates2(string typeName, string groupName, string conceptName, string stateName);

    [InWebApi]
    [OperationContract]
    TableResult GetBOStateAndTypeStatesAll(string typeName, string groupName, string conceptName);

    /// <summary>
    /// Link rules add childTypeName and linkName to the concept keys. Quantity rules add
    /// boPropertyName on top of those.
    /// </summary>
    [InWebApi]
    [OperationContract]
    void SetBOLinkBindingRule(string typeName, string groupName, string conceptName, string childTypeName, string linkName, string bindingRule);

    [InWebApi]
    [OperationContract]
    void DelBOLinkBindingRule(string typeName, string groupName, string conceptName, string childTypeName, string linkName);

    [InWebApi]
    [OperationContract]
    TableResult GetBOLinkBindingRules(string typeName, string groupName, string conceptName);

    [InWebApi]
    [OperationContract]
    TableResult GetBOLinkAndQuantityBindingRules(string typeName, string groupName, string conceptName);

    /// <summary>
    /// Has no InWebApi marker, unlike its Del, order and Get companions.
    /// </summary>
    [OperationContract]
    void SetBOLinkQuantityBindingRule(string typeName, string groupName, string conceptName, string childTypeName, string linkName, string boPropertyName, string bindingRule);

    [InWebApi]
    [OperationContract]
    void DelBOLinkQuantityBindingRule(string typeName, string groupName, string conceptName, string childTypeName, string linkName, string boPropertyName);

    /// <summary>
    /// Unlike the set and delete calls, ordering addresses a quantity rule by an integer id, not by
    /// the name keys.
    /// </summary>
    [InWebApi]
    [OperationContract]
    void SetBOLinkQuantityBindingRuleOrder(int linkQuantityBindingRuleId, int order);

    [InWebApi]
    [OperationContract]
    TableResult GetBOLinkQuantityBindingRules(string typeName, string groupName, string conceptName, string childTypeName, string linkName);

    /// <summary>
    /// Dependent attribute rules pass an allowEdit flag with the rule text. The link attribute form
    /// adds parentTypeName and linkName and names its flag editingIsAllowed.
    /// </summary>
    [InWebApi]
    [OperationContract]
    void SetBODependentAttributeBindingRule(string typeName, string groupName, string conceptName, string attributeName, bool allowEdit, string bindingRule);

    [InWebApi]
    [OperationContract]
    void DelBODependentAttributeBindingRule(string typeName, string groupName, string conceptName, string attributeName);

    [InWebApi]
    [OperationContract]
    void SetBODependentLinkAttrBindingRule(string typeName, string groupName, string conceptName, string parentTypeName, string linkName, string attributeName, bool editingIsAllowed, string bindingRule);

    [InWebApi]
    [OperationContract]
    void DelBODependentLinkAttrBindingRule(string typeName, string groupName, string conceptName, string parentTypeName, string linkName, string attributeName);

    [InWebApi]
    [OperationContract]
    TableResult GetBODependentAttributeBindingRules(string typeName, string groupName, string conceptName);

    /// <summary>
    /// Independent attributes are keyed by type and attribute name only, with no group or concept.
    /// The link forms add parentTypeName and linkName, and the Update calls are the only ones that
    /// pass the allowEdit flag.
    /// </summary>
    [InWebApi]
    [OperationContract]
    void AddBOIndependentAttribute(string typeName, string attributeName);

    [InWebApi]
    [OperationContract]
    void UpdateBOIndependentAttribute(string typeName, string attributeName, bool allowEdit);

    [InWebApi]
    [OperationContract]
    void DelBOIndependentAttribute(string typeName, string attributeName);

    [InWebApi]
    [OperationContract]
    void AddBOIndependentLinkAttr(string typeName, string parentTypeName, string linkName, string attributeName);

    [InWebApi]
    [OperationContract]
    void UpdateBOIndependentLinkAttr(string typeName, string parentTypeName, string linkName, string attributeName, bool allowEdit);

    [InWebApi]
    [OperationContract]
    void DelBOIndependentLinkAttr(string typeName, string parentTypeName, string linkName, string attributeName);

    [InWebApi]
    [OperationContract]
    TableResult GetBOIndependentAttributes(string typeName);

    [InWebApi]
    [OperationContract]
    TableResult GetBOIndependentAttributesWithBR(string typeName);

    /// <summary>
    /// Returns an int, and the Update, order and Del calls for this rule kind take an int rule id
    /// instead of the type and attribute names.
    /// </summary>
    [InWebApi]
    [OperationContract]
    int AddBOIndependentAttrBindingRule(string typeName, string attributeName, string groupName, string conceptName, string bindingRule);

    [InWebApi]
    [OperationContract]
    void UpdateBOIndependentAttrBindingRule(int boIndependentAttrBindingRuleId, string groupName, string conceptName, string bindingRule);

    [InWebApi]
    [OperationContract]
    void SetBOIndependentAttrBindingRuleOrder(int boIndependentAttrBindingRuleId, int order);

    [InWebApi]
    [OperationContract]
    void DelBOIndependentAttrBindingRule(int boIndependentAttrBindingRuleId);

    /// <summary>
    /// Follows the same pattern for link attributes: the add takes all name keys and returns an
    /// int, and the later calls take the int id.
    /// </summary>
    [InWebApi]
    [OperationContract]
    int AddBOIndependentLinkAttrBindingRule(string typeName, string parentTypeName, string linkName, string attributeName, string groupName, string conceptName, string bindingRule);

    [InWebApi]
    [OperationContract]
    void UpdateBOIndependentLinkAttrBindingRule(int boIndependentLinkAttrBindingRuleId, string groupName, string conceptName, string bindingRule);

    [InWebApi]
    [OperationContract]
    void SetBOIndependentLinkAttrBindingRuleOrder(int boIndependentLinkAttrBindingRuleId, int order);

    [InWebApi]
    [OperationContract]
    void DelBOIndependentLinkAttrBindingRule(int boIndependentLinkAttrBindingRuleId);

    [InWebApi]
    [OperationContract]
    TableResult GetBOIndependentAttrBindingRules(string typeName, string attributeName);

    [InWebApi]
    [OperationContract]
    TableResult GetBOIndependentLinkAttrBindingRules(string typeName, string parentTypeName, string linkName, string attributeName);

    [InWebApi]
    [OperationContract]
    TableResult GetBOTypeLinks(string typeName, string groupName, string conceptName);

    /// <summary>
    /// The NonIntegrated lists take the same keys as the matching rule setters, with parentName in
    /// place of parentTypeName in the link attribute forms.
    /// </summary>
    [InWebApi]
    [OperationContract]
    TableResult GetNonIntegratedBODependentAttrList(string typeName, string groupName, string conceptName);

    [InWebApi]
    [OperationContract]
    TableResult GetNonIntegratedBODependentLinkAttrList(string typeName, string groupName, string conceptName, string parentName);

    [InWebApi]
    [OperationContract]
    TableResult GetNonIntegratedBOIndependentAttrList(string typeName);

    [InWebApi]
    [OperationContract]
    TableResult GetNonIntegratedBOIndependentLinkAttrList(string typeName, string parentName);

    [InWebApi]
    [OperationContract]
    TableResult GetBOIntegratedTypes();

    /// <summary>
    /// Classification calls are all keyed by type name: one returns an int, and the others disable,
    /// update the onCreateVersion and onCreateCopy flags, or read.
    /// </summary>
    [InWebApi]
    [OperationContract]
    int ClassifyTypeInPolynom(string typeName);

    [InWebApi]
    [OperationContract]
    void DisableClassificationTypeInPolynom(string typeName);

    [InWebApi]
    [OperationContract]
    void UpdateClassificationTypeInPolynom(string typeName, bool onCreateVersion, bool onCreateCopy);

    [InWebApi]
    [OperationContract]
    TableResult GetClassificationTypeInPolynom(string typeName);

    [InWebApi]
    [OperationContract]
    TableResult GetTypeAndPolynomRelation(string typeName);

    [InWebApi]
    [OperationContract]
    TableResult GetPolynomClassificationBindingRules(string typeName);

    /// <summary>
    /// Classification rules use the type binding rule keys: type plus group and concept name, with
    /// old and new pairs on update.
    /// </summary>
    [InWebApi]
    [OperationContract]
    int AddPolynomClassificationBindingRule(string typeName, string groupName, string conceptName, string bindingRule);

    [InWebApi]
    [OperationContract]
    void UpdatePolynomClassificationBindingRule(string typeName, string groupNameOld, string conceptNameOld, string groupNameNew, string conceptNameNew, string bindingRule);

    [InWebApi]
    [OperationContract]
    void DelPolynomClassificationBindingRule(string typeName, string groupName, string conceptName);
    
    /// <summary>
    /// Returns a single string rather than a TableResult and has no InWebApi marker.
    /// GetTypesAssociationsInternal returns TypeAssociationDto items instead.
    /// </summary>
    [OperationContract]
    string GetTypesAssociations();

    /// <summary>
    /// Without OperationContract this method is not a WCF operation, so WCF clients cannot call it.
    /// It also carries ComExportIgnore.
    /// </summary>
    [InWebApi]
    [ComExportIgnore]
    List<TypeAssociationDto> GetTypesAssociationsInternal();
    
    /// <summary>
    /// Enabling and disabling independent integration take only the type name and return nothing.
    /// </summary>
    [InWebApi]
    [OperationContract]
    void EnableIndependentIntegrationWithPolynom(string typeName);

    [InWebApi]
    [OperationContract]
    void DisableIndependentIntegrationWithPolynom(string typeName);
  }
}
