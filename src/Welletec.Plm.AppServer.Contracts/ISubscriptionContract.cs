/*
 * Service contract for subscriptions to object versions. Subscribe covers one version id with
 * event codes packed in a string, and SubscribeObjects covers an id array and returns a
 * TableResult. GetNotifies reads per delivery type and can clear in the same call through
 * boClearNotifies, while ClearNotifies clears separately.
 */
using System.ServiceModel;
using Welletec.Plm.AppServer.Contracts.Attributes;

namespace Welletec.Plm.AppServer.Contracts
{
	[ServiceContract]
	public interface ISubscriptionContract
	{
		[InWebApi]
		[OperationContract]
		TableResult GetSubscribes(int inIdVersion, bool boOnlyStandart);

		[InWebApi]
		[OperationContract]
		TableResult GetSubscribedObjects(bool boOnlyStandart);

		[InWebApi]
		[OperationContract]
		object Subscribe(int inIdVersion, int inDeliveryType, string stEventCodes);

		[OperationContract]
		TableResult SubscribeObjects(int[] ids, int deliveryType, string events);

		[OperationContract]
		TableResult GetNotifies(int inDeliveryType, bool boClearNotifies);

		[OperationContract]
		void ClearNotifies(int inDeliveryType);

		[OperationContract]
		void ClearSubscription(int inIdVersion);
	}
}
