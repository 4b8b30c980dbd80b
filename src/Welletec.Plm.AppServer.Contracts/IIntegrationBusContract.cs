using System;
using System.ServiceModel;

namespace Welletec.Plm.AppServer.Contracts
{
    /// <summary>
    /// deleteTime is typed object, so the contract does not fix its runtime type, and caller and
    /// server must agree on it.
    /// </summary>
    [ServiceContract]
    public interface IIntegrationBusContract
    {
        /// <summary>
        /// Дай удаленные связи
        /// </summary>
        /// <param name="ids">идентификаторы информационных объектов</param>
        /// <param name="linkTypes">типы разрешенных видов связи</param>
        /// <param name="deleteTime">время удаления</param>
        /// <returns>список удаленных связей</returns>
        [OperationContract]
        TableResult GetDeletedLinks(int[] ids, string linkTypes, Object deleteTime);

    }
}
