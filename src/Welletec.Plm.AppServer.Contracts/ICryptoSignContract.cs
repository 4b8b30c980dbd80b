/*
 * Declares three WCF operations that each return bool. Two take certificate bytes, a password and
 * a role name and give errorMessage out, and TryGetFileContent gives file bytes out.
 */
using System.ServiceModel;
using Welletec.Plm.AppServer.Contracts.Core;

namespace Welletec.Plm.AppServer.Contracts
{
	[ServiceContract]
	public interface ICryptoSignContract
	{
		[OperationContract]
		[ComExportIgnore]
		bool SignObjectStrong(int objectId, byte[] certificateData, string certificatePassword, string signRoleName, out string errorMessage);

		[OperationContract]
		[ComExportIgnore]
		bool SignFileStrong(int fileId, byte[] certificateData, string certificatePassword, string signRoleName, out string errorMessage);

		[OperationContract]
		[ComExportIgnore]
		bool TryGetFileContent(int fileId, out byte[] fileContent);
	}
}
