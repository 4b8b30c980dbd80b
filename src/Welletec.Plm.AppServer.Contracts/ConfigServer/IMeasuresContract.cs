/*
 * Declares a WCF service contract for measures, their links to attributes and type links, and
 * units with conversion between them. Every operation carries InWebApi. Measures are added by GUID
 * and display strings but are edited and deleted by integer id. Units are addressed by string ids.
 */
namespace Welletec.Plm.AppServer.Contracts.ConfigServer
{
    using Welletec.Plm.AppServer.Contracts.Attributes;
    using System.ServiceModel;
    
    
    /// <summary>
    ///Интерфейс сервиса конфигурационной информации(определение мер) MeasuresContract.ci
    /// </summary>
    [ServiceContractAttribute()]
    public interface IMeasuresContract
    {
        
        /// <summary>
        /// Binds a measure to an attribute by name. The biDefault flag is sent with the binding;
        /// DelAttrMeasurement removes it by the same two names without the flag.
        /// </summary>
        [OperationContractAttribute()]
        [InWebApi]
        object AddAttrMeasurement(string stAttr, string stMeasure, bool biDefault);
        
        /// <summary>
        /// Identifies the link by the parent, child and link-name triple, as DelLinkMeasurement
        /// does.
        /// </summary>
        [OperationContractAttribute()]
        [InWebApi]
        object AddLinkMeasurement(string stParent, string stChild, string stLink, string stMeasure, bool biDefault);
        
        [OperationContractAttribute()]
        [InWebApi]
        object AddMeasure(string stGUID, string stDisplay);
        
        [OperationContractAttribute()]
        [InWebApi]
        object DelAttrMeasurement(string stAttr, string stMeasure);
        
        [OperationContractAttribute()]
        [InWebApi]
        object DelLinkMeasurement(string stParent, string stChild, string stLink, string stMeasure);
        
        [OperationContractAttribute()]
        [InWebApi]
        object DelMeasure(int inId);
        
        /// <summary>
        /// Addresses the measure by the integer id, not by the GUID that AddMeasure takes.
        /// </summary>
        [OperationContractAttribute()]
        [InWebApi]
        object EditMeasure(int inId, string stGUID, string stDisplay);
        
        [OperationContractAttribute()]
        [InWebApi]
        TableResult GetMeasures();
        
        [OperationContractAttribute()]
        [InWebApi]
        TableResult GetTypeTypeEntitys(int inIdParent, int inIdChild, string stLinkName);
        
        [OperationContractAttribute()]
        [InWebApi]
        TableResult GetAttrEntitys(int inIdAttr);
        
        [OperationContractAttribute()]
        [InWebApi]
        TableResult GetFromBO_Nature();
        
        [OperationContractAttribute()]
        [InWebApi]
        TableResult GetFromBO_Unit();
        
        [OperationContractAttribute()]
        [InWebApi]
        TableResult GetUnit(string unitId);
        
        [OperationContractAttribute()]
        [InWebApi]
        TableResult GetUnits();
        
        [OperationContractAttribute()]
        [InWebApi]
        TableResult GetUnitsByDesignation(string designation);
        
        /// <summary>
        /// Takes two string unit ids, as GetUnit returns them, and a double value. The converted
        /// result comes back as object.
        /// </summary>
        [OperationContractAttribute()]
        [InWebApi]
        object ConvertUnitTo(string unitIdFrom, string unitIdTo, double value);
        
        [OperationContractAttribute()]
        [InWebApi]
        object CheckPolynomHealth();
    }
}
