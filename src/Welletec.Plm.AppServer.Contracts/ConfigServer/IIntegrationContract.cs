/*
 * Declares a WCF service contract for document determinations of attributes and links, proxies
 * with their translators and use-case rules, use cases, and condition groups. Every operation
 * carries both OperationContractAttribute and InWebApi. Most writes return object and most reads
 * return TableResult. Ids flow between calls: a proxy id from NewProxy is what
 * GetProxyTranslators, NewTranslator and AddUseCase take, and a condition group id from
 * NewCondGroup is what AddCondition, ClearCondGroup and DelCondGroup take.
 */
namespace Welletec.Plm.AppServer.Contracts.ConfigServer
{
    using Welletec.Plm.AppServer.Contracts.Attributes;
    using System.ServiceModel;
    
    
    /// <summary>
    ///Интерфейс сервиса конфигурационной информации(интеграция с САУНП) IntegrationContract.ci
    /// </summary>
    [ServiceContractAttribute()]
    public interface IIntegrationContract
    {
        
        /// <summary>
        /// Identifies the attribute type and the document by integer ids.
        /// AddAttrDetermination_Names below does the same by names, and DelAttrDetermination takes
        /// the same id pair.
        /// </summary>
        [OperationContractAttribute()]
        [InWebApi]
        object AddAttrDetermination(int inIdTypeAttr, int inIdDocument);
        
        [OperationContractAttribute()]
        [InWebApi]
        object AddAttrDetermination_Names(string stType, string stAttr, string stDocument);
        
        /// <summary>
        /// DelLinkDetermination and AddLinkDetermination take the same (link id, document id) pair,
        /// so a caller can undo one with the other.
        /// </summary>
        [OperationContractAttribute()]
        [InWebApi]
        object DelLinkDetermination(int inIdLink, int inIdDocument);
        
        [OperationContractAttribute()]
        [InWebApi]
        object AddLinkDetermination(int inIdLink, int inIdDocument);
        
        /// <summary>
        /// The name form identifies a link by a parent, child and link-name triple.
        /// IMeasuresContract uses the same triple for link measurements.
        /// </summary>
        [OperationContractAttribute()]
        [InWebApi]
        object AddLinkDetermination_Names(string stParent, string stChild, string stLink, string stDocument);
        
        [OperationContractAttribute()]
        [InWebApi]
        object DelAttrDetermination(int inIdTypeAttr, int inIdDocument);
        
        [OperationContractAttribute()]
        [InWebApi]
        TableResult GetDocDeterAttrs(int inIdDoc);
        
        [OperationContractAttribute()]
        [InWebApi]
        TableResult GetDocDeterLinks(int inIdDoc);
        
        [OperationContractAttribute()]
        [InWebApi]
        TableResult GetProxies();
        
        [OperationContractAttribute()]
        [InWebApi]
        TableResult GetProxyTranslators(int inIdProxy);
        
        [OperationContractAttribute()]
        [InWebApi]
        TableResult GetProxyUseCaseRules(int IdProxyUseCase);
        
        /// <summary>
        /// The parameters are typed object rather than int, so a caller can pass values that int
        /// cannot hold, such as null.
        /// </summary>
        [OperationContractAttribute()]
        [InWebApi]
        TableResult GetUseCase(object inIdProxy, object inIdDocument, object inIdParent);
        
        [OperationContractAttribute()]
        [InWebApi]
        TableResult GetUseCaseByExt(string stExt);
        
        [OperationContractAttribute()]
        [InWebApi]
        TableResult GetUseCaseInfo(int inIdUserCase);
        
        [OperationContractAttribute()]
        [InWebApi]
        object NewProxy(string stName, string stModule, int inIdCondGroup, object boContent);
        
        [OperationContractAttribute()]
        [InWebApi]
        object NewTranslator(int inIdProxy, string stName, string stDescription, int inDirection, int inLanguage, object boContent);
        
        /// <summary>
        /// Takes seven int flags in a fixed order after the use-case id. Callers must keep that
        /// order, because the compiler cannot catch two int values passed in swapped positions.
        /// </summary>
        [OperationContractAttribute()]
        [InWebApi]
        void SetProxyUseCaseRule(int IdProxyUseCase, int Command, int GetAttributes, int RequestOfAttribute, int GetStructure, int RequestOfStructure, int GetAltView, int RequestOfAltView);
        
        /// <summary>
        /// Has the same parameters as NewProxy, plus the proxy id first.
        /// </summary>
        [OperationContractAttribute()]
        [InWebApi]
        object UpdateProxy(int inId, string stName, string stModule, int inIdCondGroup, object boContent);
        
        [OperationContractAttribute()]
        [InWebApi]
        object AddCondition(int inIdCondGroup, int inIdEntity, int inEntityType, string stProxyEntity);
        
        /// <summary>
        /// The parent, translators and condition group are typed object, so each can be passed
        /// without a value. UpdateUseCase below has the same shape, except that its first argument
        /// is the use case's own id rather than a proxy id.
        /// </summary>
        [OperationContractAttribute()]
        [InWebApi]
        object AddUseCase(int inIdProxy, int inIdDocument, object inIdParent, string stDescription, object inInTrans, object inOutTrans, string stExtensions, object inIdCondGroup);
        
        [OperationContractAttribute()]
        [InWebApi]
        object DelProxy(int inId);
        
        [OperationContractAttribute()]
        [InWebApi]
        object DelTranslator(int inId);
        
        [OperationContractAttribute()]
        [InWebApi]
        TableResult GetTranslatorInfo(int inIdTranslator);
        
        /// <summary>
        /// Has the same parameters as NewTranslator, except that the first one is the translator id
        /// instead of the owning proxy id.
        /// </summary>
        [OperationContractAttribute()]
        [InWebApi]
        object UpdateTranslator(int inId, string stName, string stDescription, int inDirection, int inLanguage, object boContent);
        
        [OperationContractAttribute()]
        [InWebApi]
        object UpdateUseCase(int inId, int inIdDocument, object inIdParent, string stDescription, object inInTrans, object inOutTrans, string stExtensions, object inIdCondGroup);
        
        [OperationContractAttribute()]
        [InWebApi]
        object DelUseCase(int inId);
        
        /// <summary>
        /// The parameter is named inIdCondition, but the operation reads a condition group.
        /// </summary>
        [OperationContractAttribute()]
        [InWebApi]
        TableResult GetCondGroup(int inIdCondition);
        
        [OperationContractAttribute()]
        [InWebApi]
        object NewCondGroup();
        
        [OperationContractAttribute()]
        [InWebApi]
        object ClearCondGroup(int inId);
        
        [OperationContractAttribute()]
        [InWebApi]
        object DelCondGroup(int inId);
        
        /// <summary>
        /// Identifies a condition by the same group, entity-id and entity-type triple that
        /// AddCondition takes, without the stProxyEntity string.
        /// </summary>
        [OperationContractAttribute()]
        [InWebApi]
        object DelCondition(int inIdCondGroup, int inIdEntity, int inEntityType);

        /// <summary>
        /// Takes only three bool flags for one proxy and returns nothing.
        /// </summary>
        [OperationContractAttribute()]
        [InWebApi]
        void SetProxyAbility(int proxyId, bool canCreate, bool canOpen, bool canRead);
    }
}
