/*
 * Declares the WCF operations for notes on objects. A note is created against an object code and
 * object id pair, with an optional parent note id, and later operations address it by its own note
 * id. Per-note settings cover state, closing, the notify flag, subscribers, an image and file
 * attachments.
 */
using System;
using System.ServiceModel;
using Welletec.Plm.AppServer.Contracts.Core;
using Welletec.Plm.AppServer.Contracts.Attributes;

namespace Welletec.Plm.AppServer.Contracts
{
	[ServiceContract]
	public interface INoteContract
	{
		[InWebApi]
		[OperationContract]
		int CreateNote(int ObjectCode, int ObjectID, int ParentNoteID, string Attachments, string Text);

		/// <summary>
		/// Takes the same inputs as CreateNote, plus a notify flag and an array of subscriber user
		/// ids given at creation time.
		/// </summary>
		[InWebApi]
		[OperationContract]
		int CreateNoteExt(int ObjectCode, int ObjectID, int ParentNoteID, string Attachments,
			string Text, bool notifySubscribers, int[] subscribers);

		[InWebApi]
		[OperationContract]
		TableResult GetNotes(int ObjectCode, int ObjectID);

		[InWebApi]
		[OperationContract]
		void UpdateNote(int NoteID, string Text, string Attachments);

		[InWebApi]
		[OperationContract]
		void DeleteNote(int NoteID);

		[InWebApi]
		[OperationContract]
		void CloseNote(int idNote);

		[InWebApi]
		[OperationContract]
		void UpdateNoteState(int idNote, int state);

		[InWebApi]
		[OperationContract]
		void SetNoteNotifySetting(int idNote, bool notifySubscribers);

		[InWebApi]
		[OperationContract]
		void AddNoteSubscriber(int idNote, int idUser);

		[InWebApi]
		[OperationContract]
		void DeleteNoteSubscriber(int idNote, int idUser);

		[InWebApi]
		[OperationContract]
		TableResult GetNoteSubscribers(int idNote);

		[InWebApi]
		[OperationContract]
		void SetNoteImage(int idNote, int idAltView, byte[] image);

		/// <summary>
		/// Takes arrays of object ids and states with a single objectCode, so one call covers many
		/// objects of that code.
		/// </summary>
		[OperationContract]
		TableResult GetAdditionalInfoForObjects(int[] objectIds, int objectCode, int[] states, int mode);

		/// <summary>
		/// Identifies the note and its parent by guid strings rather than int ids. closingDate and
		/// decisionDate are typed object, unlike the two DateTime parameters.
		/// </summary>
		[OperationContract]
		// extension method
		int InsUpdNote(string guid, int objectCode, int objectId, string parentNoteGuid, string attachment, string text, DateTime dateOfCreate, DateTime lastChangeDate,
                    object closingDate, object decisionDate, int state, string authorName, string authorFullName, string userWorkedName,
                    string userWorkedFullName, bool notifySubscribers, byte[] image, int altViewNumber, int annotationNumber, int[] subscribers);

		// extension method
		// добавление вложения
		[InWebApi]
		[OperationContract]
		int UploadNoteAttachment(int noteId, byte[] attachment, string fileName, string fileExtension);

		// extension method
		// удаление вложения
		[InWebApi]
		[OperationContract]
		void DeleteNoteAttachment(int attachmentId);

		// extension method
		// список вложений
		[InWebApi]
		[OperationContract]
		TableResult GetNoteAttachmentsList(int noteId);

		// extension method
		// список вложений
		[InWebApi]
		[OperationContract]
		TableResult GetNotesAttachmentsList(int[] noteIds);

		// extension method
		// тело вложения
		[InWebApi]
		[OperationContract]
		byte[] GetNoteAttachmentBody(int attachmentId);
	}
}
