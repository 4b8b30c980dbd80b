/*
 * Declares the WCF contract for sending messages tied to a business process, to one user, to a
 * recipient list, by email, to auditors, to the initiator or to a participant, along with general
 * notifications, raw XML, SMTP mail and per-user notification settings.
 */
using System.ServiceModel;
using Welletec.Plm.AppServer.Contracts.Attributes;
using Welletec.Plm.AppServer.Contracts.Core;

namespace Welletec.Plm.AppServer.Contracts.WorkFlow
{
    [ServiceContract]
    public interface INotificationContract
    {
        [OperationContract]
        object SendLetterByBPToOneUser(int inIdRoute, object inIdAURole, object inIdRecRole, object inIdRecUser, string stSubj, object stBody);

        [OperationContract]
        object SendLetterByBPToUsers(int inIdRoute, object inIdAURole, object vaRecipientList, string stSubj, object stBody);

        [OperationContract]
        object SendLetterByBPWithEmail(int inIdRoute, object inIdAURole, object vaRecipientList, string stSubj, object stBody);

        [OperationContract]
        void SendMessageToAuditors(int inIdRoute, int inIdStage, string Subj, string Body);

        /// <summary>
        /// The only member of this contract marked InWebApi.
        /// </summary>
        [OperationContract]
        [InWebApi]
        void SendMessageToInitiator(int inIdRoute, int inIdStage, string Subj, string Body);

        [OperationContract]
        void SendMessageToParticipant(int inID_Route, int inID_Operation, string stTypeLetter, string stSubject, string stMessageBody);

        [OperationContract]
        [ComExportNoError]
        void SendNotification(int notificationType, int routeId, int stageId, string Comment);

        /// <summary>
        /// Takes the same arguments as SendNotification plus a second stage id, and unlike
        /// SendNotification carries no ComExportNoError.
        /// </summary>
        [OperationContract]
        void SendNotification2(int notificationType, int routeId, int stageId, int stageId2, string Comment);

        [OperationContract]
        object SendXML(string XML);

        [OperationContract]
        void SendSMTPMessage(string stMailTo, string stSubject, string stMessageBody);

        /// <summary>
        /// Settings are written for an array of ids with a single bool value, and
        /// GetUserBProcAndTaskNotifySettings reads them back as a TableResult for the same ids,
        /// user and mode.
        /// </summary>
        [OperationContract]
        void SetUserBProcAndTaskNotifySettings(int[] ids, int userId, int mode, bool value);

        [OperationContract]
        TableResult GetUserBProcAndTaskNotifySettings(int[] ids, int userId, int mode);
    }
}
