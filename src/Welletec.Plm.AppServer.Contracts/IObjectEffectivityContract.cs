using System.ServiceModel;
using Welletec.Plm.AppServer.Contracts.Core;
using Welletec.Plm.AppServer.Contracts.Attributes;

namespace Welletec.Plm.AppServer.Contracts
{
	[ServiceContract]
	public interface IObjectEffectivityContract
	{
		[OperationContract]
		// назначить условия действия объекта в наборе исполнения
		int SetEffectivity(int id, int idObject, int idNode, int idRoot);

		[OperationContract]
		// удалить назначение объекта в наборе исполнения
		void DeleteEffectivity(int id);

		/// <summary>
		/// ids is a single string for both read operations, so how several ids are separated is
		/// agreed between caller and server rather than fixed by the contract. None of these
		/// operations is marked InWebApi.
		/// </summary>
		[OperationContract]
		// получить значения с учетом даты сборки
		TableResult GetEffectivity(string ids);

		[OperationContract]
		// получить историю изменения набора исполнения
		TableResult GetEffectivityHistory(string ids);
	}
}
