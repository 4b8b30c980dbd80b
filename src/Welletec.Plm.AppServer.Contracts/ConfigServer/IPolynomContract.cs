/*
 * Declares a single-operation WCF contract that returns a connection string for Polynom as plain
 * text.
 */
namespace Welletec.Plm.AppServer.Contracts.ConfigServer
{
    using Welletec.Plm.AppServer.Contracts.Attributes;
    using System.ServiceModel;
    
    
    /// <summary>
    ///Интерфейс сервиса получения строки подключения PolynomContract.ci
    /// </summary>
    [ServiceContractAttribute()]
    public interface IPolynomContract
    {
        
        /// <summary>
        /// The connection string comes back to the caller as a plain string.
        /// </summary>
        [OperationContractAttribute()]
        [InWebApi]
        string GetPolynomConnectionString();
    }
}
