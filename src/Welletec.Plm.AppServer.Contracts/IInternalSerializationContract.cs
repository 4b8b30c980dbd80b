/*
 * Exposes one WCF operation, published as SerializeDataTable and excluded from COM export, that
 * converts an ADO.NET DataTable into the contract's TableResult form.
 */
using System.Data;
using System.ServiceModel;

using Welletec.Plm.AppServer.Contracts.Core;

namespace Welletec.Plm.AppServer.Contracts
{
    [ServiceContract]
    [System.Obsolete("Добавить в ServerApi собственную (де-)сериализацию табличных данных ServerApi (MethodResultSerializer)")]
    public interface IInternalSerializationContract
    {
        [OperationContract(Name = "SerializeDataTable")]
        [ComExportIgnore]
        TableResult Serialize(DataTable table);
    }
}
