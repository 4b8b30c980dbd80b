/*
 * Declares a WCF service contract for group-based rights on attributes, states and types, group
 * membership lookups, and a report update. Its operations carry only OperationContractAttribute,
 * with neither InWebApi nor NotSupportedInWebApi.
 */
namespace Welletec.Plm.AppServer.Contracts.ConfigServer
{
    using Welletec.Plm.AppServer.Contracts.Attributes;
    using System.ServiceModel;
    
    
    /// <summary>
    ///Интерфейс сервиса конфигурационной информации(Не поддерживаемые) NotSupportedContract.ci
    /// </summary>
    [ServiceContractAttribute()]
    public interface INotSupportedContract
    {
        
        [OperationContractAttribute()]
        TableResult GetAttrGroups(int inIdAttr);
        
        [OperationContractAttribute()]
        TableResult GetGroupAttrs(int inIdGroup);
        
        [OperationContractAttribute()]
        TableResult GetGroupStates(int inIdGroup);
        
        [OperationContractAttribute()]
        TableResult GetGroupTypes(int inIdGroup, bool boIsDoc);
        
        [OperationContractAttribute()]
        TableResult GetStateGroups(int inIdState);
        
        [OperationContractAttribute()]
        TableResult GetTypeGroups(int inIdType);
        
        /// <summary>
        /// Each Grant operation has a Revoke counterpart keyed by the same group and target names.
        /// Attributes take a single access level, while states and types take default and maximum
        /// levels plus a create flag.
        /// </summary>
        [OperationContractAttribute()]
        object GrantRightsForAttr(string stGroup, string stAttr, int inAccess);
        
        [OperationContractAttribute()]
        object GrantRightsForState(string stGroup, string stState, int inDefAccess, int inMaxAccess, bool biCanCreate);
        
        [OperationContractAttribute()]
        object GrantRightsForType(string stGroup, string stType, int inDefAccess, int inMaxAccess, bool biCanCreate);
        
        [OperationContractAttribute()]
        object RevokeRightsForAttr(string stGroup, string stAttr);
        
        [OperationContractAttribute()]
        object RevokeRightsForState(string stGroup, string stState);
        
        [OperationContractAttribute()]
        object RevokeRightsForType(string stGroup, string stType);
        
        /// <summary>
        /// Both the id and the parameters are typed object, so either can be passed without a
        /// value.
        /// </summary>
        [OperationContractAttribute()]
        object UpdateReport(object inId, string stName, string stProcName, object stParams);
    }
}
