/*
 * Service contract for business-process attributes. NewBProcAttribute returns an int id, which
 * UpdateBProcAttribute and DeleteBProcAttribute take, and GetBProcAttributes returns them as a
 * TableResult.
 */
using Welletec.Plm.AppServer.Contracts.Attributes;
using System.ServiceModel;

namespace Welletec.Plm.AppServer.Contracts.ConfigServer
{
	[ServiceContract]
	public interface IBProcAttributeMetaDataContract
	{
		[InWebApi]
		[OperationContract]
		int NewBProcAttribute(string name, int attrType, string list, bool onlyListItems);

		[InWebApi]
		[OperationContract]
		void UpdateBProcAttribute(int id, string name, int attrType, string list, bool onlyListItems);

		[InWebApi]
		[OperationContract]
		void DeleteBProcAttribute(int id);

		[InWebApi]
		[OperationContract]
		TableResult GetBProcAttributes();
	}
}
