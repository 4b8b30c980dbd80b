/*
 * Service contract for named user properties held as byte arrays. Set, get and delete each take
 * the property name, and SetUserProperty also takes the new bytes.
 */
using System.ServiceModel;
using Welletec.Plm.AppServer.Contracts.Attributes;

namespace Welletec.Plm.AppServer.Contracts
{
	[ServiceContract]
	public interface IUserPropertyContract
	{
		[InWebApi]
		[OperationContract]
		void SetUserProperty(string AttrName, byte[] PropertyValue);

		[InWebApi]
		[OperationContract]
		byte[] GetUserProperty(string name);

		[InWebApi]
		[OperationContract]
		void DelUserProperty(string AttrName);
	}
}
