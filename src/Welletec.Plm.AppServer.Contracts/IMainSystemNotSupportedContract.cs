/*
 * Declares a WCF service contract that groups operations on remote directories, user logon,
 * privileges, transactions, documents placed in external tools, folders, batch updates, file
 * search and session or channel identifiers. Every member carries OperationContract, so each one
 * is reachable through the service. The interface itself holds no state and sets no required order
 * of calls.
 */
using System;
using System.ServiceModel;

namespace Welletec.Plm.AppServer.Contracts
{
    //Unsupported / not ready methods.
    [ServiceContract]
    public interface IMainSystemNotSupportedContract
    {
        /// <summary>
        /// Takes the server name and credentials as plain strings, together with the directory name
        /// and a string mode.
        /// </summary>
        [OperationContract]
        object GetDirList(string stSrvName, string stUser, string stPassword, string stDirName, string stMode);

        [OperationContract]
        void LogonUser(string stUser, string stDomen, string stPass);

        [OperationContract]
        object HasPrivileges(string stSrvName, int inMode);

        [OperationContract]
        void Transaction(int inMode);

        /// <summary>
        /// Identifies the version by type, product and version-number strings rather than by an
        /// integer id.
        /// </summary>
        [OperationContract]
        void MakeFree(string stTypeName, string stProductName, string stVersionNumber);

        [OperationContract]
        object CopyFileTo(string stFileName, string stFullFilePath, string stDestination);

        [OperationContract]
        void SetTimePoint(DateTime dtTimePoint);


        /// <summary>
        /// The first three strings name the owning version and the next three the document,
        /// followed by file name, full path and link kind.
        /// </summary>
        [OperationContract]
        void PutDocumentIntoTool(
            string stTypeName, string stProductName, string stVersionNumber,
            string stTypeDoc, string stProductDoc, string stVersionDoc,
            string stFileName, string stFullFilePath, string stLinkType);

        /// <summary>
        /// Uses the same nine-string addressing as PutDocumentIntoTool, plus an integer mode, and
        /// returns an untyped object.
        /// </summary>
        [OperationContract]
        object GetDocumentFromTool(
            string stTypeName, string stProductName, string stVersionNumber,
            string stTypeDoc, string stProductDoc, string stVersionDoc,
            string stFileName, string stFullFilePath, string stLinkType, int inMode);

        [OperationContract]
        void SetDeterminate(int inIdLink, bool boDeterminate);

        /// <summary>
        /// Takes the whole query as one string and returns an untyped object.
        /// </summary>
        [OperationContract]
        object ExecSQL(string stQuery);

        [OperationContract]
        void KillIntegrator();

        /// <summary>
        /// Shares that nine-string addressing, with a trailing integer named inParams.
        /// </summary>
        [OperationContract]
        object PreviewFilesOfDocument(
            string stTypeName, string stProductName, string stVersionNumber,
            string stTypeDoc, string stProductDoc, string stVersionDoc,
            string stFileName, string stFullFilePath, string stLinkType, int inParams);

        [OperationContract]
        object GetFolderContent(int inFolderId);

        [OperationContract]
        object GetInfoAboutFolders(string stFolderIds);


        [OperationContract]
        object CreateFolder(int inParentId, string stNewFolderName);

        [OperationContract]
        void DeleteFolder(int inFolderId);

        [OperationContract]
        void RenameFolder(int inFolderId, string stNewName);



        /// <summary>
        /// Takes an integer action kind and an untyped payload of actions.
        /// </summary>
        [OperationContract]
        void BatchUpdateInsert(int actionType, object actions);

        /// <summary>
        /// Returns an untyped result and passes back an integer count through the errorCount out
        /// parameter.
        /// </summary>
        [OperationContract]
        object BatchUpdateExec(out int errorCount);



        [OperationContract]
        void CorrectWorkDirLabel();


        [OperationContract]
        object CreateDocument(
            string stTypeName, string stProductName, string stVersionNumber,
            string stTypeDoc, string stProductDoc,
            string stFileName, string stFullFilePath, string stStateName, string stLinkType);


        /// <summary>
        /// Takes a name mask, folder id and search scope, then creation and modification date
        /// ranges, each given as since and to bounds.
        /// </summary>
        [OperationContract]
        object FindFiles2(string stMask, int inFolderId, int inSearchScope, DateTime dtCreatedSince, DateTime dtCreatedTo, DateTime dtModifiedSince, DateTime dtModifiedTo);


        [OperationContract]
        object SetProps(object PropName, object PropValue);


        [OperationContract]
        void SetSessionIdentifier(string stSessionIdentifier);


        [OperationContract]
        object GetChannelIdentifiers();

        [OperationContract]
        void WorkWithFileFromClient(bool boImpersonate);

    }
}
