/*
 * Declares a WCF contract for reading, granting and revoking access privileges on object versions.
 * Its operations are independent request-reply calls with no shared state. The grant and revoke
 * variants take object arrays, so the runtime type of each record must be resolvable by the
 * serializer.
 */
using System;
using System.ServiceModel;
using Welletec.Plm.AppServer.Contracts.Attributes;

namespace Welletec.Plm.AppServer.Contracts
{
    /// <remarks>
    /// Группа методов описывающая операции с правами доступа
    /// </remarks>
	[ServiceContract]
    public interface IObjectPrivilegesContract
    {
        /// <summary>
        /// daFinishTime is a non-nullable DateTime, so every call must supply an end time even when
        /// boDel is set.
        /// </summary>
        [OperationContract()]
        void UpGrantOnVersion(string stTypeName, string stProductName, string stVersionNumber, string stOrgUnitName, int inPriveleges, System.DateTime daFinishTime, bool boDel);
        [OperationContract()]
        TableResult GetPrivilegesForObjects(string stIds, int mode);
        [OperationContract()]
        TableResult GrantRightsForObjects(object[] objects);
        [OperationContract()]
        TableResult GrantRightsForObjectsR(object[] objects);
        [OperationContract()]
        TableResult RevokeRightsForObjects(object[] objects);
        [InWebApi()]
        [OperationContract()]
        void UpGrantOnVersion2(string stType, string stProduct, string stVersion, int inVersionId, int inIdSubject, int inSubjectType, int inPriveleges, bool boDel);
        [InWebApi()]
        [OperationContract()]
        TableResult GrantRightsForObjects2(object[] AccessRecs);
        [InWebApi()]
        [OperationContract()]
        TableResult RevokeRightsForObjects2(object[] AccessRecs);
        [OperationContract()]
        TableResult GetInfoAboutVersionsPrivileges(string stIds);

        [InWebApi()]
        [OperationContract()]
        TableResult GetInfoAboutVersionsPrivileges2(string stIds);

        [InWebApi()]
        [OperationContract()]
        TableResult GetVersionPrivilegesByStages(int versionId, int userId);

        /// <summary>
        /// This call is void but still request-reply, so the caller waits for it to finish and sees
        /// any fault the service raises.
        /// </summary>
        [InWebApi()]
        [OperationContract()]
        void DeletePrivilegesByStages(int Id);

        [OperationContract()]
        TableResult GetInfoAboutVersionsPrivileges3(string versionIds);
        
    }
}
