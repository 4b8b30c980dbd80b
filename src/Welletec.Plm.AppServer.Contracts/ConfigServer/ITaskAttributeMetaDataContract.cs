/*
 * Declares a WCF service contract for task attributes: create, update, delete, mark where they are
 * used, and list them. The contract is exposed under the name ISuprMetaDataContract, so renaming
 * the interface leaves what clients see unchanged.
 */
namespace Welletec.Plm.AppServer.Contracts.ConfigServer
{
    using Welletec.Plm.AppServer.Contracts.Attributes;
    using System.ServiceModel;
    
    /// <summary>
    ///Интерфейс сервиса конфигурационной информации(Метаданные атрибутов типов заданий) TaskAttributeMetaDataContract.ci
    /// </summary>
    [ServiceContractAttribute(Name="ISuprMetaDataContract")]
    public interface ITaskAttributeMetaDataContract
    {
        
        /// <summary>
        /// Returns the new attribute's id as an int. The update, set-used and delete operations
        /// take that id.
        /// </summary>
        [OperationContractAttribute()]
        [InWebApi]
        int suNewTaskAttribute(string name, int attrType, string list, bool onlyListItems);
        
        [OperationContractAttribute()]
        [InWebApi]
        void suUpdateTaskAttribute(int id, string name, int attrType, string list, bool onlyListItems);
        
        /// <summary>
        /// The usedFor value set here is the same kind of value that suGetTaskPlanAttributes
        /// filters on.
        /// </summary>
        [OperationContractAttribute()]
        [InWebApi]
        void suSetTaskAttributeUsed(int id, int usedFor);
        
        /// <summary>
        /// The only operation in this contract without InWebApi.
        /// </summary>
        [OperationContractAttribute()]
        void suDeleteTaskAttribute(int id);
        
        [OperationContractAttribute()]
        [InWebApi]
        TableResult suGetTaskPlanAttributes(int usedFor);
        
        [OperationContractAttribute()]
        [InWebApi]
        TableResult suGetTaskAttributes();
    }
}
