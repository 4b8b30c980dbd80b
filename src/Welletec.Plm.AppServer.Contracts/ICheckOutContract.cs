/*
 * Declares the WCF service contract for check-out work, with a second group of project-file
 * operations in the region below. Nine operations outside the region take a check-out name and a
 * database name together, so the caller keeps that pair between calls. Five return a TableResult
 * and report errors through errCode and errMsg out parameters. All eleven region operations carry
 * ComExportIgnore, and nine of them are marked NotSupportedInWebApi.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Welletec.Plm.AppServer.Contracts.Attributes;
using Welletec.Plm.AppServer.Contracts.Core;
using Welletec.Plm.AppServer.Contracts.Models;

namespace Welletec.Plm.AppServer.Contracts {

	[ServiceContract]
	public interface ICheckOutContract {

		/// <summary>
		/// This is the only operation outside the region that lacks InWebApi.
		/// </summary>
		[OperationContract]
		void SetAccess(string stAccess);

		[InWebApi]
		[OperationContract]
		object CheckOut(string stTypeName, string stProductName, string stVersionNumber, int inMode);

		[InWebApi]
		[OperationContract]
		object ConnectToCheckOut(string stCheckOutName, string stDBName);

		[InWebApi]
		[OperationContract]
		void DisconnectCheckOut(string stCheckOutName, string stDBName);

		/// <summary>
		/// The strings given to ComExportErrorParameters match the two out parameter names, so
		/// renaming either parameter needs the attribute changed with it. WCF returns the out
		/// values in the reply alongside the TableResult.
		/// </summary>
		[InWebApi]
		[OperationContract]
		[ComExportErrorParameters("errCode", "errMsg")]
		TableResult SaveChanges(string stCheckOutName, string stDBName, out object errCode, out object errMsg);

		[InWebApi]
		[OperationContract]
		object CancelCheckOut(string stCheckOutName, string stDBName);

		[InWebApi]
		[OperationContract]
		[ComExportErrorParameters("errCode", "errMsg")]
		TableResult CheckIn(string stCheckOutName, string stDBName, out object errCode, out object errMsg);

		[InWebApi]
		[OperationContract]
		[ComExportErrorParameters("errCode", "errMsg")]
		TableResult CheckIn2(string stCheckOutName, string stDBName, out object errCode, out object errMsg);

		/// <summary>
		/// OperationContract can target only methods, so it and InWebApi sit on the get accessor.
		/// The property has no setter, so callers cannot assign the current check-out through the
		/// contract.
		/// </summary>
		object CurrentCheckOut {
			[OperationContract]
			[InWebApi]
			get;
		}

		[InWebApi]
		[OperationContract]
		void RenameCheckout(string checkoutName, string comment);

		[InWebApi]
		[OperationContract]
		void AddToCheckOut(int inIdVersion, bool boIsRoot);

		[InWebApi]
		[OperationContract]
		object UnlockObject(string stTypeName, string stProductName, string stVersionNumber, int inIdVersion, int inParams);

		[InWebApi]
		[OperationContract]
		TableResult GetLockedObjects(int inParams);

		/// <summary>
		/// Unlike SaveChanges, this takes object ids as an int array, plus a keepLocked flag and an
		/// int options value.
		/// </summary>
		[InWebApi]
		[OperationContract]
		[ComExportErrorParameters("errCode", "errMsg")]
		TableResult PartialSaveChanges(string checkout, string dbName, bool keepLocked, int[] objectIds, int options, out object errCode, out object errMsg);

		[InWebApi]
		[OperationContract]
		[ComExportErrorParameters("errCode", "errMsg")]
		TableResult SaveChanges2(string stCheckOutName, string stDBName, out object errCode, out object errMsg);

		[InWebApi]
		[OperationContract]
		object CancelCheckOut2(string stCheckOutName, string stDBName);

		#region CheckOutService Methods

		[NotSupportedInWebApi]
		[OperationContract]
		[ComExportIgnore]
		bool Cancel(string database, string projectId, bool keepContext, out List<PdmProjectFile> affectedFiles);

		[NotSupportedInWebApi]
		[OperationContract]
		[ComExportIgnore]
		void CleanUp(int[] files);

		[NotSupportedInWebApi]
		[OperationContract]
		[ComExportIgnore]
		void CleanUpWeb(int[] files);

		[NotSupportedInWebApi]
		[OperationContract]
		[ComExportIgnore]
		int[] GetSavedObjects(string projectId, int[] objects, CheckOutOptions scope);

		/// <summary>
		/// WCF refuses two operations with the same name, so each overload pair of GetFiles,
		/// GetModifiedFiles and Submit gets an explicit Name on at least one member to keep the
		/// published names distinct.
		/// </summary>
		[NotSupportedInWebApi]
		[OperationContract(Name="GetFilesFull")]
		[ComExportIgnore]
		List<PdmProjectFile> GetFiles(int projectId);

		[NotSupportedInWebApi]
		[OperationContract(Name="GetFilesPartial")]
		[ComExportIgnore]
		List<PdmProjectFile> GetFiles(int projectId, int[] documentIds);

		/// <summary>
		/// This overload keeps the default operation name GetModifiedFiles, which differs from
		/// GetModifiedFilesPartial below. This pair carries neither NotSupportedInWebApi nor
		/// InWebApi.
		/// </summary>
		[OperationContract]
		[ComExportIgnore]
		List<PdmProjectFile> GetModifiedFiles(int projectId);

		[OperationContract(Name="GetModifiedFilesPartial")]
		[ComExportIgnore]
		List<PdmProjectFile> GetModifiedFiles(int projectId, int[] documentIds);

		[NotSupportedInWebApi]
		[OperationContract(Name="SubmitFull")]
		[ComExportIgnore]
		List<PdmProjectFile> Submit(string database, string projectId, int[] files, ProjectSubmitOptions options);

		[NotSupportedInWebApi]
		[OperationContract(Name="SubmitPartial")]
		[ComExportIgnore]
		List<PdmProjectFile> Submit(string database, string projectId, int[] objects, int[] files, ProjectSubmitOptions options);

		[NotSupportedInWebApi]
		[OperationContract]
		[ComExportIgnore]
		List<PdmProjectFile> Reset(int objectId, Scope scope);

		#endregion
	}
}
