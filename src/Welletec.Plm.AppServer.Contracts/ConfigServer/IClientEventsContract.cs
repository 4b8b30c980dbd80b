/*
 * Service contract for client event handlers. A handler body is stored as a byte array under the
 * int id that CreateClientEventHandler returns. SetTypeClientEventHandler binds that id to a type,
 * event and slot, and DeleteTypeClientEventHandler removes a binding by those three names without
 * the id. None of these operations carries InWebApi.
 */
using System.ServiceModel;

namespace Welletec.Plm.AppServer.Contracts.ConfigServer
{
	[ServiceContract]
	public interface IClientEventsContract
	{
		[OperationContract]
		int CreateClientEventHandler(string name, int type, byte[] body);

		[OperationContract]
		void RenameClientEventHandler(int handlerId, string newName);

		[OperationContract]
		void UpdateClientEventHandler(int handlerId, byte[] newBody);

		[OperationContract]
		void DeleteClientEventHandler(int handlerId);

		[OperationContract]
		TableResult GetClientEventHandler(int handlerId);

		[OperationContract]
		TableResult GetAllClientEventHandlers(bool includeBody);

		[OperationContract]
		void SetTypeClientEventHandler(string typeName, string eventName, string slotName, int handlerId);

		[OperationContract]
		void DeleteTypeClientEventHandler(string typeName, string eventName, string slotName);

		[OperationContract]
		TableResult GetClientEventHandlerTypes(int handlerId);

		[OperationContract]
		TableResult GetTypeClientEvents(string typeName);

		[OperationContract]
		TableResult GetAllTypeClientEventHandlers();
	}
}
