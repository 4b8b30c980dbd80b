/*
 * Two-operation service contract: VersionManage takes an initial and a new version id,
 * CheckSystemSettings takes none, and both return TableResult.
 */
using System.ServiceModel;

namespace Welletec.Plm.AppServer.Contracts
{
	[ServiceContract]
	public interface IVersionManagerContract
	{
		[OperationContract]
		TableResult VersionManage(int inInitialVersionId, int inNewVersionId);

		[OperationContract]
		TableResult CheckSystemSettings();
	}
}
