/*
 * Declares a WCF contract, with every operation marked InWebApi, for display options. It covers
 * sort cases keyed by profile, type, link and index, and the attribute sort entries for their
 * table and tree views. It also covers type sort entries, and profiles with their users and stored
 * metafiles. A sort case is created and deleted by its four-part key, while its entries are added,
 * removed and read by the int case id. Many mutators return object rather than a typed value.
 */
using Welletec.Plm.AppServer.Contracts.Attributes;
using System.ServiceModel;

namespace Welletec.Plm.AppServer.Contracts.ConfigServer
{
    [ServiceContract]
    public interface IDisplayOptionsContract
    {

        /// <summary>
        /// The table variant takes both an order and a sort argument as object, while
        /// AddAttrSortTree takes only an order. Deleting either needs just the case id and the
        /// attribute name.
        /// </summary>
        [InWebApi]
        [OperationContract]
        object AddAttrSortTable(int inIdCase, string stAttr, object inOrder, object inSort);

        [InWebApi]
        [OperationContract]
        object AddAttrSortTree(int inIdCase, string stAttr, object inOrder);

        [InWebApi]
        [OperationContract]
        object DelAttrSortTable(int inIdCase, string stAttr);

        [InWebApi]
        [OperationContract]
        object DelAttrSortTree(int inIdCase, string stAttr);

        [InWebApi]
        [OperationContract]
        TableResult GetSortCase(string stProfile, string stType, string stLink, int inIndex);

        [InWebApi]
        [OperationContract]
        TableResult GetSortTable(int inIdCase);

        [InWebApi]
        [OperationContract]
        TableResult GetSortTree(int inIdCase);

        [InWebApi]
        [OperationContract]
        TableResult GetSortTypes(int inIdCase);

        /// <summary>
        /// inFromId is passed along with the four-part key. The result is an untyped object,
        /// whereas CopyProfile returns an int.
        /// </summary>
        [InWebApi]
        [OperationContract]
        object AddSortCase(string stProfile, string stType, string stLink, int inIndex, int inFromId);

        [InWebApi]
        [OperationContract]
        object AddTypeSort(int inIdCase, string stType, object inOrder);

        [InWebApi]
        [OperationContract]
        object DelSortCase(string stProfile, string stType, string stLink, int inIndex);

        [InWebApi]
        [OperationContract]
        object DelTypeSort(int inIdCase, string stType);

        [InWebApi]
        [OperationContract]
        TableResult GetAllSortCase();

        [InWebApi]
        [OperationContract]
        TableResult GetIndexSortCase(int inIndex);

        [InWebApi]
        [OperationContract]
        TableResult GetProfiles();

        [InWebApi]
        [OperationContract]
        object NewProfile(string stName);

        /// <summary>
        /// Takes the existing and new profile names as strings. The metafile operations below
        /// address profiles by int id instead.
        /// </summary>
        [InWebApi]
        [OperationContract]
        int CopyProfile(string baseProfileName, string newProfileName);

        [InWebApi]
        [OperationContract]
        object UpdateProfile(string stName, string stNewName);

        [InWebApi]
        [OperationContract]
        object DelProfile(string stName);

        [InWebApi]
        [OperationContract]
        void ResetProfileMetaFiles(int profileId);

        [InWebApi]
        [OperationContract]
        void ResetProfileMetaFile(int profileId, int metafileId);

        [InWebApi]
        [OperationContract]
        TableResult GetProfileMetaFiles(int profileId);

        /// <summary>
        /// Content travels as a byte array together with the key, source and target.
        /// UpdateProfileMetaFile replaces source, target and content by metafile id but takes no
        /// key.
        /// </summary>
        [InWebApi]
        [OperationContract]
        int AddProfileMetaFile(int profileId, string key, string source, string target, byte[] content);

        [InWebApi]
        [OperationContract]
        void UpdateProfileMetaFile(int metafileId, string source, string target, byte[] content);

        [InWebApi]
        [OperationContract]
        void DeleteProfileMetaFile(int metafileId);

        [InWebApi]
        [OperationContract]
        TableResult GetProfileUsers(int profileId);

        /// <summary>
        /// Content is read back here as a byte array by metafile id. This is separate from the
        /// TableResult that GetProfileMetaFiles returns for a profile.
        /// </summary>
        [InWebApi]
        [OperationContract]
        byte[] GetProfileMetaFileContent(int metafileId);

    }
}
