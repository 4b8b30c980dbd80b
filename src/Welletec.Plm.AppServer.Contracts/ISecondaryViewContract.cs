/*
 * Service contract for a document's secondary views, their revisions and annotation files. Several
 * operations come in two forms: one takes ids and file-name strings, the other takes a
 * PdmSecondaryViewFile and is marked ComExportIgnore. Where both forms share a C# name, the
 * OperationContract Name gives the second a distinct wire name such as SaveSecondaryView_Internal,
 * because WCF rejects two operations with the same name in one contract. Documents, revisions,
 * links, occurrences and business-object presentations are each addressed by their own int id.
 */
using Welletec.Plm.AppServer.Contracts.Attributes;
using Welletec.Plm.AppServer.Contracts.Core;
using Welletec.Plm.AppServer.Contracts.Models;
using System.IO;
using System.ServiceModel;

namespace Welletec.Plm.AppServer.Contracts
{
    [ServiceContract]
	public interface ISecondaryViewContract
	{
		[InWebApi]
		[OperationContract]
		void SetViewLock(int inIdDocument, bool boLock);

		[OperationContract]
		void SaveAnnotates(int inIdDocument, bool boUnLock);

		[OperationContract]
		object GetAnnotationFile(int inIdDocument);

		[OperationContract]
		object GetSecondaryViewFileName(int inIdDocument);

		[OperationContract]
		object FindSecondaryView(int inFileId);

		[OperationContract]
		void DelSecondaryView(int inIdDocument);

		[InWebApi]
		[OperationContract]
		void SaveSecondaryView(int docId, string fileName);

		[OperationContract]
		int SaveMarkedSecondaryView(int docId, string fileName, string pattern);

		[OperationContract]
		void SetSecondaryViewMarkingBy(int revisionId, string pattern);

		[OperationContract]
		void SaveSecondaryViewEx(int docId, string fileName);

		[InWebApi]
		[OperationContract]
		void DelSecondaryViewRevision(int docId, int revisionId);

		[InWebApi]
		[OperationContract]
		TableResult GetSecondaryViewRevisions(int docId);

		[OperationContract]
		string GetSecondaryViewRevisionFile(int revisionId);

		[InWebApi]
		[OperationContract]
		void SaveAnnotationFile(int docId, string fileName);

		[OperationContract]
		void DelAnnotation(int docId);

		[OperationContract]
		int GetViewLock(int docId);

		/// <summary>
		/// ExtractSV returns the file name, full path and size through out parameters typed object,
		/// which WCF sends back in the reply with the return value. ExtractSV2 returns a
		/// TableResult instead.
		/// </summary>
		[OperationContract]
		object ExtractSV(int inIdDocument, out object stFileName, out object stFullFilePath, out object inSize);

		[OperationContract]
		TableResult ExtractSV2(int inIdDocument);

		[InWebApi]
		[OperationContract]
		TableResult GetInfoAboutSecondaryViews(int[] ids);

		[InWebApi]
		[OperationContract]
		void UpdateAnnotationFile(int revisionId, string filename);

		[OperationContract]
		string GetOccurrenceSecondaryViewFile(int occurrenceId);

		/// <summary>
		/// presentationIds is a single string, whereas GetInfoAboutSecondaryViews takes an int
		/// array.
		/// </summary>
		[OperationContract]
		TableResult GetBOPresentationFiles(int versionId, string presentationIds);

		[OperationContract]
		string GetLinkSecondaryViewFile(int linkId);

		/// <summary>
		/// These getters are published under interface-prefixed wire names, not under their method
		/// names.
		/// </summary>
		[ComExportIgnore]
		[OperationContract(Name = "ISecondaryViewContract_GetRoot")]
		PdmSecondaryViewFile GetRoot(int documentId);

		[ComExportIgnore]
		[OperationContract(Name = "ISecondaryViewContract_GetAnnotation")]
		PdmSecondaryViewFile GetAnnotation(int documentId);

		[ComExportIgnore]
		[OperationContract(Name = "ISecondaryViewContract_GetRevision")]
		PdmSecondaryViewFile GetRevision(int revisionId);

		[OperationContract(Name = "SaveSecondaryView_Internal")]
		[ComExportIgnore]
		void SaveSecondaryView(PdmSecondaryViewFile file);

		[OperationContract(Name = "SaveMarkedSecondaryView_Internal")]
		[ComExportIgnore]
		int SaveMarkedSecondaryView(PdmSecondaryViewFile file, string pattern);

		[OperationContract(Name = "SaveAnnotationFile_Internal")]
		[ComExportIgnore]
		void SaveAnnotationFile(PdmSecondaryViewFile file);

		[OperationContract(Name = "UpdateAnnotationFile_Internal")]
		[ComExportIgnore]
		void UpdateAnnotationFile(PdmSecondaryViewFile file);

		[OperationContract]
		[ComExportIgnore]
		void DeleteAnnotation(int documentId);

		[OperationContract]
		[ComExportIgnore]
		void DeleteSecondaryView(int documentId);

		[OperationContract]
		[ComExportIgnore]
		void DeleteSecondaryViewRevision(int documentId, int revisionId);

		/// <summary>
		/// Here Name repeats the method name, so the wire name equals the C# name.
		/// </summary>
		[OperationContract(Name = "GetLinkSecondaryView")]
		[ComExportIgnore]
		PdmSecondaryViewFile GetLinkSecondaryView(int linkId);

		[ComExportIgnore]
		[OperationContract(Name = "ISecondaryViewContract_GetLinkSecondaryViewById")]
		PdmSecondaryViewFile GetLinkSecondaryViewById(int inId);

		[ComExportIgnore]
		[OperationContract(Name = "ISecondaryViewContract_GetBoPresentation")]
		PdmSecondaryViewFile GetBoPresentation(int versionId, string presentation);

		/// <summary>
		/// Overloads the GetBoPresentation above; the _ById wire name keeps the two operations
		/// apart.
		/// </summary>
		[ComExportIgnore]
		[OperationContract(Name = "ISecondaryViewContract_GetBoPresentation_ById")]
		PdmSecondaryViewFile GetBoPresentation(int inId);

		/// <summary>
		/// Creation date, author and state are passed as separate arguments beside the file name
		/// and numbers. The overload below takes a PdmSecondaryViewFile in place of docId and
		/// filename.
		/// </summary>
		[OperationContract]
		int InsUpdAltView(int docId, string filename, int altViewNumb, int annotationNumb, System.DateTime dateOfCreate, 
			string authorName, string authorFullName, string state, string pattern);

		[OperationContract(Name = "InsUpdAltView_Internal")]
		[ComExportIgnore]
		int InsUpdAltView(PdmSecondaryViewFile file, int altViewNumb, int annotationNumb, System.DateTime dateOfCreate, 
			string authorName, string authorFullName, string state, string pattern);

		/// <summary>
		/// Save has no OperationContract, so it is not part of the WCF service description. It
		/// takes the content as a Stream together with FileProperties.
		/// </summary>
		[ComExportIgnore]
		PdmSecondaryViewFile Save(int documentId, string filePath, FileProperties properties, Stream stream);
	}
}
