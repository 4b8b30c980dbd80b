/*
 * Declares the WCF contract for the organisation structure: departments and roles, role
 * membership, user and unit properties, status and pictures, leadership checks, and address-book
 * and role trees. Every member except GetAddressBook carries either InWebApi or
 * NotSupportedInWebApi, and the two halves of a pair can differ, as GetUserStatus and
 * SetUserStatus do. Two operations are published under names other than their method names.
 */
using System.Data;
using Welletec.Plm.AppServer.Contracts.Attributes;
using Welletec.Plm.AppServer.Contracts.Core;
using System.ServiceModel;

namespace Welletec.Plm.AppServer.Contracts.WorkFlow
{
    [ServiceContract]
    public interface IOrgStructureContract
    {
        /// <summary>
        /// The start and end dates are typed object rather than DateTime, so the contract does not
        /// fix their type.
        /// </summary>
        [OperationContract]
        [NotSupportedInWebApi]
        void AddRoleMember(int inId_User, int inId_Role, [ComExportByRef] object dtDateStart, [ComExportByRef] object dtDateEnd);

        [OperationContract]
        [NotSupportedInWebApi]
        void DropRoleMember(int inId_User, int inId_Role);

        /// <summary>
        /// vaId_Dep is a ref parameter, which WCF sends in the request and returns in the reply, so
        /// any value the service sets reaches the caller through it; InsUpdRole uses the same
        /// pattern with vaIdRole.
        /// </summary>
        [OperationContract]
        [NotSupportedInWebApi]
        void InsUpdDepartment(string stName, object inID_Parent, ref object vaId_Dep);

        [OperationContract]
        [NotSupportedInWebApi]
        void DelDepartment(int inId_Dep);

        [OperationContract]
        [NotSupportedInWebApi]
        void InsUpdRole(string stRoleName, string stDescr, int inIdDep, ref object vaIdRole);

        [OperationContract]
        [NotSupportedInWebApi]
        void DelRole(int inIdRole);

        [OperationContract]
        [InWebApi]
        TableResult GetAddressBookTree(int inParent, int inMode, int inIdSignRole);

        [OperationContract]
        [NotSupportedInWebApi]
        TableResult GetUserStatus(int inUserId);

        [OperationContract]
        [InWebApi]
        void SetUserStatus(int inUserId, int inStatus);

        [OperationContract]
        [InWebApi]
        TableResult GetUserProperties(int inUserId);

        /// <summary>
        /// Published under the name WorkFlow_GetUser, and returns a System.Data DataTable, the only
        /// member here that returns neither TableResult nor void.
        /// </summary>
        [OperationContract(Name = "WorkFlow_GetUser")]
        [NotSupportedInWebApi]
        [ComExportIgnore]
        DataTable GetUser(int id);

        [OperationContract]
        [InWebApi]
        void SetUserProperties(int inUserId, int inStatus, string stPhone, string stSkype, string stImNumber, string stWebPage, string Notes);

        [OperationContract]
        [InWebApi]
        TableResult GetUnitProperties(int inUnitId, int inMode);

        [OperationContract]
        [InWebApi]
        void SetUnitProperties(int inUnitId, string stPhone, string stWebPage, string Notes);

        [OperationContract]
        [InWebApi]
        TableResult GetUsersRoleInfo([ComExportByRef] int[] userIds);

        [OperationContract]
        [InWebApi]
        TableResult GetUserPicture(int inUserId);

        [OperationContract]
        [InWebApi]
		void SetUserPicture(int inUserId, [ComExportByRef] object Profile);

		[OperationContract]
        [InWebApi]
        TableResult IsLeaderOfUser(int inIDChief, int inIdActor);

        [OperationContract]
        [InWebApi]
        TableResult IsLeaderOfUnit(int inIdActor, int inIdDepartment);

        [OperationContract]
        [InWebApi]
        TableResult GetUserListForRole(int inIdRole);

        [OperationContract]
        [InWebApi]
        TableResult GetRoleListForUser(int inIdUser);

        [OperationContract]
        [InWebApi]
        TableResult GetRoleTree(int inMode);

        [OperationContract(Name = "WFGetUserList")]
        [InWebApi]
        TableResult GetUserList();

        [OperationContract]
        [InWebApi]
        TableResult GetRoleSignByUser(object inIdRole, object inIdUser);

        /// <summary>
        /// Filters by department, mode, sign role, position and user group, where
        /// GetAddressBookTree takes only a parent, a mode and a sign role.
        /// </summary>
        [OperationContract]
        TableResult GetAddressBook(int departmentId, int mode, int signRoleId, int positionId, int userGroupId);
    }
}
