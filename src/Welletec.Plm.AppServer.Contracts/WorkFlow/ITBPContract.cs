/*
 * Declares a WCF service contract for managing typical processes, the groups that hold them, and
 * actor rights over groups, processes and the workflow as a whole. It holds no state, and callers
 * invoke each operation on its own. Most listing and info queries return TableResult, while the
 * create calls and a few lookups return object. InWebApi is applied to a subset of the operations.
 */
using System.ServiceModel;
using Welletec.Plm.AppServer.Contracts.Attributes;

namespace Welletec.Plm.AppServer.Contracts.WorkFlow
{
	/// <summary>
	/// WCF exposes the interface only because of ServiceContract, and only the members marked
	/// OperationContract become service operations.
	/// </summary>
	[ServiceContract]
	public interface ITBPContract
	{
		[InWebApi]
		[OperationContract]
		void ChangeStateTypicalProcess(int inIdTypicalBp, int inState);
		[InWebApi]
		[OperationContract]
		object GetActorRightOnBP(int inIdTypical, int inIdActor);
		[InWebApi]
		[OperationContract]
		TableResult GetListRightOnTBPGroup(int inRetMode, int inIdGroup);
		[InWebApi]
		[OperationContract]
		TableResult GetInfoAboutTBPGroup(int inIdGroup);
		[InWebApi]
		[OperationContract]
		void DelTBPGroup(int inIdGroup);
		[OperationContract]
		object CreateTBPCopy(int inIdGroup, string stRouteName, int inIdSourceRoute);
		[InWebApi]
		[OperationContract]
		TableResult GetTBPGroupChildItems(int inIdGroup, int inRetMode);
		[InWebApi]
		[OperationContract]
		TableResult GetInfoAboutTBP(int inIdRoute);
		[OperationContract]
		void SetTBPRightDrv(int inIdTBP, int inRightDrv);
		[InWebApi]
		[OperationContract]
		void SetTBPItemRightDrv(int inIdItem, int inItemType, int inRightDrv);
		[OperationContract]
		TableResult GetListRightOnWF(int inMode);
		[OperationContract]
		void SetRightOnWF(int inIdActor, int inAccessLevel, int inRightEditCalendar);
		[InWebApi]
		[OperationContract]
		TableResult GetListRightOnTypicalProcess(int inMode, int inIdTypicalBp);
		[OperationContract]
		void MoveItemIntoTBPGroup(int inIdItem, int inItemType, int inIdGroup);
		[OperationContract]
		void DeleteRightOnWF(int inIdActor);
		[OperationContract]
		void SetRightOnTypicalProcess(int inIdTypicalBp, int inIdActor, int inAccessLevel);
		[OperationContract]
		TableResult GetTypicalProcessList(int inMode);
		[OperationContract]
		void GrantTBPItemAccess(int inIdItem, int inItemType, int inIdActor, int inAccessLevel);
		[OperationContract]
		object GetXMLImageOnTypicalProcess(int inID_Route, int inID_TypicalRoute);
		[OperationContract]
		void RevokeTBPItemAccess(int inIdItem, int inItemType, int inIdActor);
		/// <summary>
		/// inIdTP is passed by ref, so WCF sends its value with the request and returns the
		/// service's value in the reply. The caller therefore sees whatever id the service leaves
		/// in it.
		/// </summary>
		[OperationContract]
		void InsUpdTypicalProc(object stTPName, object inRightDrv, object inIdGroup, ref object inIdTP);
		[InWebApi]
		[OperationContract]
		void DelTypicalProc(int inIdTP);
		/// <summary>
		/// WCF serializes parameters declared as object with their runtime type. Any type other
		/// than primitives must be registered as a known type, or serialization fails.
		/// </summary>
		[InWebApi]
		[OperationContract]
		object CreateTypicalProcess(object stName, object inInheritedRights, object inIdGroup, object boAutoNamed, object boEnabled);
		[InWebApi]
		[OperationContract]
		void UpdateTypicalProcess(int inIDProcess, object stName, object inInheritedRights, object inIdGroup, object boAutoNamed, object boEnabled);
		[InWebApi]
		[OperationContract]
		void SetTBPAccessLevel(int inIdItem, int inItemType, int inIdActor, int inActorType, int inAccessLevel);
		[InWebApi]
		[OperationContract]
		object AddTBPGroup(int inIdParent, string stGroupName, int inRightDrv);
		[OperationContract]
		void UpdateTBPGroup(int inIdGroup, string stGroupName, int inRightDrv);
		[OperationContract]
		void DeleteRightOnTBP(int inIdTBP, int inIdActor);
		/// <summary>
		/// This takes no arguments, unlike GetTBPGroupChildItems, which is scoped to one group id.
		/// </summary>
		[OperationContract]
		TableResult GetTBPTree();
	}
}
