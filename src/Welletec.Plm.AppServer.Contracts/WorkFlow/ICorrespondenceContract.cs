/*
 * Declares the WCF contract for internal correspondence: letters with attachments, recipients and
 * marks are created, edited, sent, archived, restored and deleted, and can be listed by direction,
 * channel, mark, text pattern, linked object or process. Many operations exist in an older and a
 * newer form, such as DelLetter and DelLetter2 or UpdateMessage and UpdateMessage2, and both
 * remain separate operations. NewLetter, CopyLetter and NewLetterAttachment return an int id,
 * while AttachLetterToProcess returns an untyped object.
 */
using Welletec.Plm.AppServer.Contracts.Core;
using System.ServiceModel;

namespace Welletec.Plm.AppServer.Contracts.WorkFlow
{
    [ServiceContract]
    public interface ICorrespondenceContract
    {
        [OperationContract]
        TableResult GetGroupLetterRecipients(string LettersIDList, int inRetMode);

        /// <summary>
        /// Role and format are typed object while the rest are ints or strings, so those two can
        /// carry values of varied type; anything non-primitive has to be a type the data contract
        /// serializer knows.
        /// </summary>
        [OperationContract]
        int NewLetter(int inIdParent, string stTopic, string TxtBody, int inAssociation, object inIdRole, int inChannel, int inPriority, int biNotifyAboutRead, object stFormat);

        [OperationContract]
        int CopyLetter(int inIDLetter);

        [OperationContract]
        int NewLetterAttachment(int inIDLetter, string stURL, string stAttachmentName, int inStereoType, int inIdObjects, int inAttachmentType, object stDescription, object imIcon);

        [OperationContract]
        void UpdateLetterAttachment(int inIdLetterAttachment, string stAttachmentName, string stDescription, int inStereoType);

        [OperationContract]
        void DeleteLetterAttachment(int inIdLetterAttachment);

        [OperationContract]
        void AddRecipient(int inIDLetter, int inIdActor, int inType);
        [OperationContract]
        void RemoveRecipient(int inIDLetter, int inIdActor);
        [OperationContract]
        void NewLetterMark(int inIDLetter, int inMark, string stMark);
        [OperationContract]
        void DeleteLetterMark(int inIDLetter, int inMark);
        [OperationContract]
        TableResult GetLetter(int inIDLetter, int inMode);
        [OperationContract]
        TableResult GetLetters(int inMode, int inChannel);
        [OperationContract]
        TableResult GetLetterAttachments(int inIDLetter);
        [OperationContract]
        void SetLetterArchived(int letter_id, int is_arch, int inMode);
        [OperationContract]
        TableResult GetArchivedCorrespondence(int ret_mode, int inChannel);
        [OperationContract]
        void DelLetter2(int inIDLetter, int inMode);

        /// <summary>
        /// Takes the letter ids as an int array, where GetGroupLetterRecipients takes them packed
        /// in the LettersIDList string together with a return mode.
        /// </summary>
        [OperationContract]
        TableResult GetGroupLetterRecipients2(int[] arrLettersID);

        [OperationContract]
        TableResult GetGroupLetters(int[] letterIds, int mode);

        [OperationContract]
        TableResult GetIncomingLetterList(int mode, int channel);

        [OperationContract]
        TableResult GetOutcomingLetterList(int mode, int channel);

        /// <summary>
        /// Adds priority and read notification to the subject and body that UpdateMessage takes,
        /// all typed object.
        /// </summary>
        [OperationContract]
        void UpdateMessage2(int idLetter, object subject, object body, object priority, object notifyAboutRead);

        [OperationContract]
        void RestoreLetter(int idLetter);

        [OperationContract]
        TableResult GetLetterRecipients2(int idLetter);

        [OperationContract]
        TableResult GetLetterMarks(int idLetter);

        [OperationContract]
        TableResult GetLettersByMark(int mark, int channel);

        [OperationContract]
        TableResult FindLetters(string pattern, int mode, int channel);

        [OperationContract]
        TableResult GetLettersByObject(int objectType, int objectId, int channel, int mode);

        [OperationContract]
        object AttachLetterToProcess(int inID_Route, object inAutor_Role_ID, string stMessageSubject, object stMessageBody);

        [OperationContract]
        TableResult GetCorrespondenceList(int inID_Route);

        [OperationContract]
        TableResult GetLetterRecipients(int inIDLetter, int inRetMode);

        [OperationContract]
        void UpdateMessage(int inIDLetter, object stSubject, object stBody);

        /// <summary>
        /// Role and user are both object here, while DelLetterRecipient takes them as ints and
        /// AddRecipient takes a single actor id with a type.
        /// </summary>
        [OperationContract]
        void AddLetterRecipient(int inIDLetter, object inIdRole, object inIdUser);

        [OperationContract]
        void DelLetterRecipient(int inIDLetter, int inIdRole, int inIdUser);

        [OperationContract]
        void DelLetter(int inIDLetter);

        [OperationContract]
        void SetLetterRead(int inIDLetter, object inIdRole, int inIsRead);

        [OperationContract]
        TableResult GetIncomingCorrespondence(int inRetMode);

        [OperationContract]
        TableResult GetOutcomingCorrespondence(int inRetMode);

        [OperationContract]
        void SendLetter(int inIDLetter);
    }
}
