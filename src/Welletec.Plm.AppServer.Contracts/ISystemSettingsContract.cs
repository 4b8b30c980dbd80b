/*
 * Service contract for named system settings held as raw bytes. GetSystemSettingsList returns a
 * TableResult, and the other two calls read or write one setting by name.
 */
using System.ServiceModel;
using Welletec.Plm.AppServer.Contracts.Attributes;

namespace Welletec.Plm.AppServer.Contracts
{
	[ServiceContract]
	public interface ISystemSettingsContract
	{
		[InWebApi]
		[OperationContract]
		TableResult GetSystemSettingsList();

		[InWebApi]
		[OperationContract]
		byte[] GetSystemSettings(string stName);

		[InWebApi]
		[OperationContract]
		void SetSystemSettings(string stName, byte[] Settings);
	}
}
