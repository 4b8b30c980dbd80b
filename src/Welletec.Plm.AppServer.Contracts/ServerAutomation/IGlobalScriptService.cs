/*
 * Declares the global script service contract. It covers script types with their build settings
 * and encodings, registered scripts and their content archives, running a stored or supplied
 * script under a given server session and user, and browsing and editing a script folder tree
 * addressed by a GUID string and a path. The register calls return an int, and the getters,
 * updates and deletes take an int id. Many optional settings are typed object rather than int or
 * bool.
 */
using Welletec.Plm.AppServer.Contracts.Attributes;
using System.ServiceModel;

namespace Welletec.Plm.AppServer.Contracts.ServerAutomation {

    [ServiceContract]
    public interface IGlobalScriptServiceContract {
        [InWebApi]
        [OperationContract]
        TableResult Scripts_GetEncodings();

        /// <summary>
        /// Build type, encoding id and work area are plain int here, while Scripts_UpdateType takes
        /// the encoding id as object.
        /// </summary>
        [InWebApi]
        [OperationContract]
        int Scripts_RegisterType(
            string name,
            string description,
            string extension,
            string executeCommand,
            string executeArguments,
            int scriptBuildType,
            bool isInjectiveLib,
            object preBuildCommands,
            int scriptEncodingId,
            int scriptWorkArea);

        /// <summary>
        /// Every type field is passed again in full, selected by scriptTypeId.
        /// </summary>
        [InWebApi]
        [OperationContract]
        void Scripts_UpdateType(int scriptTypeId, string newName,
            string newDescription, string newExtension,
            string newExecuteCommand, string newExecuteArguments, int newScriptBuildType,
            bool newIsInjectiveLib, object newPreBuildCommands, object newScriptEncodingId, int newScriptWorkArea);

        [InWebApi]
        [OperationContract]
        void Scripts_DeleteType(int id);

        [InWebApi]
        [OperationContract]
        TableResult Scripts_GetAllTypes();

        [InWebApi]
        [OperationContract]
        TableResult Scripts_GetTypeById(int id);

        /// <summary>
        /// typeId is a required int, while build type, the injective-lib flag, pre-build commands
        /// and encoding id are object, unlike the int and bool fields of Scripts_RegisterType.
        /// </summary>
        [InWebApi]
        [OperationContract]
        int Scripts_Register(
            object content,
            string contentFileName,
            string name,
            string description,
            string executeFilePath,
            int typeId,
            string executeCommand,
            string executeArguments,
            object scriptBuildType,
            object isInjectiveLib,
            object preBuildCommands,
            object scriptEncodingId);

        /// <summary>
        /// Takes new content and a new file name along with all settings and returns a string,
        /// whereas Scripts_Update carries no content and returns nothing.
        /// </summary>
        [InWebApi]
        [OperationContract]
        string Scripts_Replace(
            int id,
            object newContent,
            string newContentFileName,
            string newName,
            string newDescription,
            int newTypeId,
            string newExecuteFilePath,
            string newExecuteCommand,
            string newExecuteArguments,
            object newScriptBuildType,
            object newIsInjectiveLib,
            object newPreBuildCommands,
            object newScriptEncodingId);

        /// <summary>
        /// Changes settings only; it has no content, type or executable path, and the path has its
        /// own call, Scripts_UpdateMainFilePath.
        /// </summary>
        [InWebApi]
        [OperationContract]
        void Scripts_Update(
            int id,
            string newName,
            string newDescription,
            string newExecuteCommand,
            string newExecuteArguments,
            object newScriptBuildType,
            object newIsInjectiveLib,
            object newPreBuildCommands,
            object newScriptEncodingId);

        [InWebApi]
        [OperationContract]
        void Scripts_UpdateMainFilePath(int id, string newExecuteFilePath);

        [InWebApi]
        [OperationContract]
        void Scripts_Delete(int id);

        [InWebApi]
        [OperationContract]
        TableResult Scripts_GetAll();

        [InWebApi]
        [OperationContract]
        TableResult Scripts_GetById(int id);

        /// <summary>
        /// Looks a script up by a GUID string rather than by the int id; the folder operations
        /// below are keyed the same way.
        /// </summary>
        [InWebApi]
        [OperationContract]
        TableResult Scripts_GetByFolderGuid(string guid);

        [InWebApi]
        [OperationContract]
        TableResult Scripts_DownloadArchive(int id);

        /// <summary>
        /// The server address, session GUID, database name and login credentials travel with each
        /// call, and the result is a string.
        /// </summary>
        [InWebApi]
        [OperationContract]
        string Scripts_Run(int id, string serverAddress, string sessionGuid,
            string databaseName, string userLogin, string userPassword, string userData, object runScriptTimeOut, bool isExclusiveRun);

        /// <summary>
        /// Combines the parameters of Scripts_Register, minus name and description and in the same
        /// order, with those of Scripts_Run, so a script runs from supplied content without any
        /// stored id.
        /// </summary>
        [InWebApi]
        [OperationContract]
        string Scripts_RunOnTheFly(
            object content,
            string contentFileName,
            string executeFilePath,
            int typeId,
            string executeCommand,
            string executeArguments,
            object scriptBuildType,
            object isInjectiveLib,
            object preBuildCommands,
            object scriptEncodingId,
            string serverAddress,
            string sessionGuid,
            string databaseName,
            string userLogin,
            string userPassword,
            string userData,
            object runScriptTimeOut,
            bool isExclusiveRun);

        /// <summary>
        /// This call and the folder calls after it are marked Core.ComExportIgnore as well as
        /// InWebApi and OperationContract; each addresses an item by folder GUID plus path.
        /// </summary>
        [Core.ComExportIgnore]
        [InWebApi]
        [OperationContract]
        TableResult Scripts_GetFolderStructure(string guid);

        [Core.ComExportIgnore]
        [InWebApi]
        [OperationContract]
        TableResult Scripts_DownloadFolderFile(string guid, string path);

        [Core.ComExportIgnore]
        [InWebApi]
        [OperationContract]
        TableResult Scripts_DownloadFolderDirectory(string guid, string path);

        /// <summary>
        /// Create calls take a parent path, while update calls take the current and new paths; both
        /// upload content with a file name and an extractArchive flag.
        /// </summary>
        [Core.ComExportIgnore]
        [InWebApi]
        [OperationContract]
        void Scripts_CreateArchiveDirectory(string guid, string parentDirectoryPath, string directoryName,
            object content, string contentFileName, bool extractArchive);

        [Core.ComExportIgnore]
        [InWebApi]
        [OperationContract]
        void Scripts_CreateArchiveFile(string guid, string parentDirectoryPath,
            object content, string contentFileName, bool extractArchive);

        [Core.ComExportIgnore]
        [InWebApi]
        [OperationContract]
        void Scripts_UpdateArchiveDirectory(string guid, string directoryPath, string newDirectoryPath,
            object content, string contentFileName, bool extractArchive);

        [Core.ComExportIgnore]
        [InWebApi]
        [OperationContract]
        void Scripts_UpdateArchiveFile(string guid, string filePath, string newFilePath,
            object content, string contentFileName, bool extractArchive);

        /// <summary>
        /// Delete calls need only the folder GUID and a path.
        /// </summary>
        [Core.ComExportIgnore]
        [InWebApi]
        [OperationContract]
        void Scripts_DeleteArchiveDirectory(string guid, string directoryPath);

        [Core.ComExportIgnore]
        [InWebApi]
        [OperationContract]
        void Scripts_DeleteArchiveFile(string guid, string filePath);

        [InWebApi]
        [OperationContract]
        TableResult GSSHealthCheck();

        [InWebApi]
        [OperationContract]
        string GetGlobalScriptServiceUrl();

        /// <summary>
        /// Takes the int script id, not a folder GUID.
        /// </summary>
        [InWebApi]
        [OperationContract]
        TableResult Scripts_GetMainFiles(int id);
    }
}
