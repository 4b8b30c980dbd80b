/*
 * Service contract for replacing a missing user with an alternate user. CheckUserReplacement takes
 * the same users and lock, task, stage and bproc id arrays as CreateUserReplacement, without the
 * end date. CheckDropUserReplacement takes the same replacement id as DropUserReplacement, so each
 * write has a check counterpart returning a UserReplacementResult. The remaining reads return
 * TableResult rows selected by user, department, replacement or lock id.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Welletec.Plm.AppServer.Contracts.Attributes;

namespace Welletec.Plm.AppServer.Contracts
{
	[ServiceContract]
	public interface IUserReplacementContract
	{
		[InWebApi]
		[OperationContract]
		UserReplacementResult CheckUserReplacement(string missingUser, string altUser, int[] lockIds, int[] taskIds, int[] stageIds, int[] bprocIds);

		[InWebApi]
		[OperationContract]
		UserReplacementResult CheckDropUserReplacement(int replId);

		[InWebApi]
		[OperationContract]
		UserReplacementResult CreateUserReplacement(string missingUser, string altUser, DateTime dtEnd, int[] lockIds, int[] taskIds, int[] stageIds, int[] bprocIds);

		[InWebApi]
		[OperationContract]
		UserReplacementResult DropUserReplacement(int replId);

		[InWebApi]
		[OperationContract]
		TableResult GetRightListOfMissingUser(string missingUser);

		[InWebApi]
		[OperationContract]
		TableResult GetReplListForDepartment(int depId);

		[InWebApi]
		[OperationContract]
		TableResult GetReplListForUser(string userName, bool isMissingUser);

		[InWebApi]
		[OperationContract]
		TableResult GetCheckOutsOfUser(string missingUser, string filter);

		[InWebApi]
		[OperationContract]
		TableResult GetReplacementInfo(int replId);

		[InWebApi]
		[OperationContract]
		TableResult GetRightListOfReplacement(int replId, string filter);

		[InWebApi]
		[OperationContract]
		TableResult GetTasksOfUser(string missingUser, string filter);

		[InWebApi]
		[OperationContract]
		TableResult GetWFTasksOfUser(string missingUser, string filter);

		[InWebApi]
		[OperationContract]
		TableResult GetBProcOfUser(string missingUser, string filter);

		[InWebApi]
		[OperationContract]
		TableResult GetAltUsersForMissingUser(string missingUser);

		[InWebApi]
		[OperationContract]
		TableResult GetCheckOutLockedObjects(int lockId);
	}

	/// <summary>
	/// Warning is 0 and Error is 1. As a DataContract enum it is serialized by EnumMember name, so
	/// renaming a member changes the wire format.
	/// </summary>
	[DataContract]
	public enum UserReplacementMessageType
	{
		[EnumMember]
		Warning,
		[EnumMember]
		Error
	}
}
