/*
 * Declares a WCF service contract for the organisational structure: users, groups, departments,
 * positions and roles, substitute roles, avatars and facsimiles, and SSO-related calls. Each
 * operation is tagged with InWebApi or NotSupportedInWebApi, except DetachFromSSO and
 * GetUserListForGroup, which carry neither. Some operations set an explicit Name on
 * OperationContractAttribute. That sets the operation name clients see, so renaming the C# method
 * does not change it, while changing the Name breaks existing callers. Several operations return
 * results through out or ref parameters, which WCF sends back in the reply message.
 */
namespace Welletec.Plm.AppServer.Contracts.ConfigServer
{
    using Welletec.Plm.AppServer.Contracts.Attributes;
    using Welletec.Plm.AppServer.Contracts.Core;
    using System.ServiceModel;
    using System.Data;
    
    
    /// <summary>
    ///Интерфейс сервиса конфигурации оргструктуры OrgStructureContract.ci
    /// </summary>
    [ServiceContractAttribute()]
    public interface IOrgStructureContract
    {
        
        [OperationContractAttribute()]
        [InWebApi]
        void AddPostMember(int UID, int role_id);
        
        /// <summary>
        /// AddRoleToActor and DelActorRole work on user and group names plus a CURR_USER string.
        /// AddRoleToPost and DelPostRole work on an actor id and are the ones tagged InWebApi.
        /// </summary>
        [OperationContractAttribute()]
        [NotSupportedInWebApi]
        void AddRoleToActor(string USER_NAME, string GROUP_NAME, string CURR_USER);
        
        [OperationContractAttribute()]
        [InWebApi]
        void AddRoleToPost(int ACTOR_ID, string GROUP_NAME);
        
        [OperationContractAttribute()]
        [InWebApi]
        object AddUserToGroup(string stGroup, string stUser);
        
        /// <summary>
        /// The two out parameters carry a return code and an error message back alongside the
        /// object result. ComExportErrorParameters names exactly those two parameters, so renaming
        /// either one means updating the attribute strings too.
        /// </summary>
        [OperationContractAttribute()]
        [InWebApi]
        [ComExportErrorParameters("inReturnCode", "stErrorMessage")]
        object CreateUser(out object inReturnCode, out object stErrorMessage, string UserName, string Pwd, string FullName, string UserDir, string FileDir, string EMail, int OSUser);
        
        [OperationContractAttribute()]
        [NotSupportedInWebApi]
        void DelActorRole(string USER_NAME, string GROUP_NAME, string CURR_USER);
        
        /// <summary>
        /// The explicit operation name Config_DelDepartment is what clients call.
        /// </summary>
        [InWebApi]
        [ System.ServiceModel.OperationContractAttribute(Name="Config_DelDepartment")]
        void DelDepartment(int inId_Dep);
        
        [OperationContractAttribute()]
        [InWebApi]
        object DelGroup(string stName);
        
        [OperationContractAttribute()]
        [InWebApi]
        void DelPostRole(int ACTOR_ID, string GROUP_NAME);
        
        [InWebApi]
        [ System.ServiceModel.OperationContractAttribute(Name="Config_DelRole")]
        void DelRole(int inIdRole);
        
        [OperationContractAttribute()]
        [InWebApi]
        object DelUserFromGroup(string stGroup, string stUser);
        
        [OperationContractAttribute()]
        [InWebApi]
        void DropPostMember(int UID, int role_id);
        
        /// <summary>
        /// DropUser uses the same out-parameter pattern and ComExportErrorParameters names as
        /// CreateUser.
        /// </summary>
        [OperationContractAttribute()]
        [InWebApi]
        [ComExportErrorParameters("inReturnCode", "stErrorMessage")]
        object DropUser(out object inReturnCode, out object stErrorMessage, string UserName);
        
        [OperationContractAttribute()]
        [NotSupportedInWebApi]
        TableResult GetActorRoles(int inIdActor, int ActorType);
        
        [OperationContractAttribute()]
        [InWebApi]
        TableResult GetDepartmentTree(int ret_mode);
        
        [OperationContractAttribute()]
        [InWebApi]
        TableResult GetGroups();
        
        [OperationContractAttribute()]
        [InWebApi]
        TableResult GetGroupUsers(int inIdGroup);
        
        [OperationContractAttribute()]
        [NotSupportedInWebApi]
        TableResult GetInfoAboutDepartment(int id_dep);
        
        [OperationContractAttribute()]
        [NotSupportedInWebApi]
        TableResult GetInfoAboutPosition(int role_id);

        [OperationContractAttribute()]
        [NotSupportedInWebApi]
        TableResult GetRoleActors(int inIdGroup);
        
        [OperationContractAttribute()]
        [InWebApi]
        object GetUserAvatar(int ACTOR_ID);
        
        [OperationContractAttribute()]
        [InWebApi]
        TableResult GetUserGroups(int inIdActor, int ActorType);
        
        [OperationContractAttribute()]
        [InWebApi]
        TableResult GetUserPositions(int ACTOR_ID);
        
        /// <summary>
        /// WCF needs every operation name in a contract to be unique. This overload keeps the
        /// default name GetUsers, and the parameterless overload below is exposed as
        /// Config_GetUsers.
        /// </summary>
        [OperationContractAttribute()]
        [NotSupportedInWebApi]
        TableResult GetUsers(object inIdActor);
        
        /// <summary>
        /// Returns a DataTable rather than TableResult and carries ComExportIgnore. GetUser below
        /// follows the same pattern.
        /// </summary>
        [InWebApi]
        [ OperationContractAttribute(Name="Config_GetUsers")]
        [ ComExportIgnore()]        
        DataTable GetUsers();
        
        [NotSupportedInWebApi]
        [ OperationContractAttribute(Name="Config_GetUser")]
        [ ComExportIgnore()]        
        DataTable GetUser(object id);

        [InWebApi]
        [ OperationContractAttribute(Name="Config_GetUserStatus")]
        TableResult GetUserStatus(int ACTOR_ID);

        /// <summary>
        /// dep_id is passed by ref, so its value goes to the server and the value the server sets
        /// comes back in the reply. A parentdep_id typed object can be left without a value.
        /// </summary>
        [InWebApi]
        [ OperationContractAttribute(Name="Config_InsUpdDepartment")]
        void InsUpdDepartment(string name, object parentdep_id, string stDescription, string Code, string Phone, string WebPage, ref object dep_id);
        
        /// <summary>
        /// InsUpdPosition2 below has the same parameters plus canCreateRepl. Only InsUpdPosition2
        /// carries InWebApi.
        /// </summary>
        [OperationContractAttribute()]
        [NotSupportedInWebApi]
        void InsUpdPosition(string name, string descr, object dep_id, string Code, int Leader, ref object role_id);
        
        [OperationContractAttribute()]
        [InWebApi]
        void InsUpdPosition2(string name, string descr, object dep_id, string Code, int Leader, bool canCreateRepl, ref object role_id);
        
        [OperationContractAttribute()]
        [InWebApi]
        object NewGroup(string stName, string stFullName, bool biAdmin);
        
        /// <summary>
        /// The avatar is sent as a byte array, but GetUserAvatar returns it as object.
        /// </summary>
        [OperationContractAttribute()]
        [InWebApi]
        void SetUserAvatar(int ACTOR_ID, byte[] photo);
        
        [OperationContractAttribute()]
        [InWebApi]
        void SetUserMainPosition(int ACTOR_ID, int position);

        /// <summary>
        /// Exposed as Config_SetUserStatus, matching the renamed GetUserStatus.
        /// </summary>
        [InWebApi]
        [OperationContractAttribute(Name = "Config_SetUserStatus")]
        void SetUserStatus(int ACTOR_ID, int status);

        [OperationContractAttribute()]
        [InWebApi]
        object UpdateGroup(string stName, string stNewName, string stFullName, bool biAdmin);
        
        [OperationContractAttribute()]
        [NotSupportedInWebApi]
        object UpdateUser(string stName, string stFullName, string stEmail, string stProfile);
        
        /// <summary>
        /// Combines a rename, a password change and profile fields, using the same out-parameter
        /// error pattern as CreateUser.
        /// </summary>
        [OperationContractAttribute()]
        [NotSupportedInWebApi]
        [ComExportErrorParameters("inReturnCode", "stErrorMessage")]
        object UpdateUserFull(out object inReturnCode, out object stErrorMessage, string UserName, string NewName, string NewPwd, string FullName, string UserDir, string FileDir, string EMail, int OSUser);

        [OperationContractAttribute()]
        [InWebApi]
        void UpdUser(string USER_NAME, string NEW_USER_NAME, string NEW_IDENT, string FULL_NAME, string USER_DIR, string FILE_DIR, string EMail, int OSUser, string Phone, string SKYPE, string IM, string WebPage, string NOTE, string PROFILE);

        /// <summary>
        /// AddReplRole and DelReplRole take the same pair of role ids, and GetReplRoles lists the
        /// pairs for one role.
        /// </summary>
        [OperationContractAttribute()]
        [InWebApi]
        void AddReplRole(int roleId, int altRoleId);

        [OperationContractAttribute()]
        [InWebApi]
        void DelReplRole(int roleId, int altRoleId);

        [OperationContractAttribute()]
        [InWebApi]
        TableResult GetReplRoles(int roleId);

        [OperationContractAttribute()]
        [InWebApi]
        TableResult GetUserFacsimile(int actorId);

        /// <summary>
        /// The facsimile is sent as a byte array, while GetUserFacsimile returns it as a
        /// TableResult.
        /// </summary>
        [OperationContractAttribute()]
        [InWebApi]
        void SetUserFacsimile(int actorId, byte[] facsimile);

        [OperationContractAttribute()]
        [InWebApi]
        string GenerateSSOMigration(bool returnMigration);

        [OperationContractAttribute()]
        [InWebApi]
        string GetSSOServiceUrl();

        /// <summary>
        /// DisableSSOCheck and UpdateUserAuthData carry both NotSupportedInWebApi and
        /// ComExportIgnore.
        /// </summary>
        [OperationContractAttribute()]
        [NotSupportedInWebApi]
        [ComExportIgnore()]
        void DisableSSOCheck();

        /// <summary>
        /// Carries only OperationContractAttribute.
        /// </summary>
        [OperationContractAttribute()]
        void DetachFromSSO();

        /// <summary>
        /// Takes a password hash as a byte array and a flag, isNtUser, that marks the login as an
        /// NT user.
        /// </summary>
        [OperationContractAttribute()]
        [NotSupportedInWebApi]
        [ComExportIgnore()]
        void UpdateUserAuthData(string userLogin, bool isNtUser, byte[] passwordHash);

        /// <summary>
        /// Carries only OperationContractAttribute, and its group id is an int.
        /// </summary>
        [OperationContractAttribute()]
        TableResult GetUserListForGroup(int userGroupId);
    }
}
