/*
 * Declares a WCF service contract for number sequences: create, update, reset, drop and list them.
 * Every operation carries InWebApi. A sequence's settings are a name, a format, an increment, a
 * min and max value, and an int cycle flag. The new id comes back from InsSequence, and the other
 * calls take it as inId.
 */
namespace Welletec.Plm.AppServer.Contracts.ConfigServer
{
    using Welletec.Plm.AppServer.Contracts.Attributes;
    using System.ServiceModel;
    
    
    /// <summary>
    ///Интерфейс сервиса конфигурационной информации(последовательности) SequenceContract.ci
    /// </summary>
    [ServiceContractAttribute()]
    public interface ISequenceContract
    {
        
        [OperationContractAttribute()]
        [InWebApi]
        void DropSequence(int inId);
        
        /// <summary>
        /// The parameter is typed object, so a caller can pass a value or leave it without one.
        /// </summary>
        [OperationContractAttribute()]
        [InWebApi]
        TableResult GetSequences(object vaNumeratorId);
        
        /// <summary>
        /// The new id comes back through the out parameter inNewId rather than a return value.
        /// </summary>
        [OperationContractAttribute()]
        [InWebApi]
        void InsSequence(string stName, string stFormat, int inIncrement, int inMinValue, int inMaxValue, int inIsCycled, out object inNewId);
        
        [OperationContractAttribute()]
        [InWebApi]
        void ResetSequence(int inId);
        
        /// <summary>
        /// Takes the same settings as InsSequence, with the target id first. Note that inIsCycled
        /// is an int, not a bool.
        /// </summary>
        [OperationContractAttribute()]
        [InWebApi]
        void UpdateSequence(int inId, string stName, string stFormat, int inIncrement, int inMinValue, int inMaxValue, int inIsCycled);
    }
}
