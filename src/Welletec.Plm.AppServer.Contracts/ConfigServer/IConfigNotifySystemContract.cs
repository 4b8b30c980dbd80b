/*
 * Declares a WCF contract, with every operation marked InWebApi, for reading and setting
 * notification flags per int code and for keeping a per-code list of users with their own flag
 * values.
 */
using Welletec.Plm.AppServer.Contracts.Attributes;
using System.ServiceModel;

namespace Welletec.Plm.AppServer.Contracts.ConfigServer
{
    [ServiceContract]
    public interface IConfigNotifySystemContract
    {
        [InWebApi]
        [OperationContract]
        TableResult GetNotifySettings();

        [InWebApi]
        [OperationContract]
        void SetNotifySettings(int code, int initiator, int executor, int subscriber, int checker);

        /// <summary>
        /// Takes the same four int flags as SetNotifySettings, plus a user id. DelIgnoreNotifyUser
        /// needs only the code and the user id.
        /// </summary>
        [InWebApi]
        [OperationContract]
        void SetIgnoreNotifyUser(int code, int userId, int initiator, int executor, int subscriber, int checker);

        [InWebApi]
        [OperationContract]
        void DelIgnoreNotifyUser(int code, int userId);

        [InWebApi]
        [OperationContract]
        TableResult GetIgnoreNotifyUsers(int code);
    }
}
