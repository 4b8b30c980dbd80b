/*
 * Declares a WCF service contract for deleting attribute, state and type pools by name, reading an
 * organisation property, and the SetLoadConf and EndLoadConf operations. Every operation returns
 * object, and none carries InWebApi.
 */
namespace Welletec.Plm.AppServer.Contracts.ConfigServer
{
    using Welletec.Plm.AppServer.Contracts.Attributes;
    using System.ServiceModel;
    
    
    /// <summary>
    ///Интерфейс сервиса конфигурационной информации(репликации) ReplicationContract.ci.
    /// </summary>
    [ServiceContractAttribute()]
    public interface IReplicationContract
    {
        
        /// <summary>
        /// DelAttributePool, DelStatePool and DelTypePool each identify the pool by its name string
        /// rather than an id.
        /// </summary>
        [OperationContractAttribute()]
        object DelAttributePool(string stName);
        
        [OperationContractAttribute()]
        object DelStatePool(string stName);
        
        [OperationContractAttribute()]
        object DelTypePool(string stName);
        
        [OperationContractAttribute()]
        object EndLoadConf();
        
        /// <summary>
        /// Looks up a single property by the name passed in stParam.
        /// </summary>
        [OperationContractAttribute()]
        object GetOrgProperty(string stParam);
        
        [OperationContractAttribute()]
        object SetLoadConf();
    }
}
