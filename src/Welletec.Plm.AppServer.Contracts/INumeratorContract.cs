using System.ServiceModel;
using Welletec.Plm.AppServer.Contracts.Core;
using Welletec.Plm.AppServer.Contracts.Attributes;

namespace Welletec.Plm.AppServer.Contracts
{
	/// <summary>
	/// CreateNumerator returns an int id, and every other operation here except GetSequencesByName
	/// addresses a numerator by that id.
	/// </summary>
	[ServiceContract]
	public interface INumeratorContract
	{
		/// <summary>
		/// Returns a table, so callers must handle zero or several rows for one name.
		/// </summary>
		[InWebApi]
		[OperationContract]
		// extension method
		// список последовательностей
		TableResult GetSequencesByName(string name);

		// extension method
		// добавить генератор
		[InWebApi]
		[OperationContract]
		int CreateNumerator(string name, string patterns, int step, long minValue, long maxValue,
			bool isCycled);

		// extension method
		// изменить параметры генератора
		[InWebApi]
		[OperationContract]
		void UpdateNumerator(int id, string name, string patterns, int step, long minValue, long maxValue,
			bool isCycled);
		
		// extension method
		// получить следующее значение
		[InWebApi]
		[OperationContract]
		int GetNextNumeratorValue(int id);

		// extension method
		// сброс последовательности к минимальному значению
		[InWebApi]
		[OperationContract]
		void ResetNumerator(int id);

		// extension method
		// Получить все параметры нумератора по ИД
		[InWebApi]
		[OperationContract]
		TableResult GetInfoAboutNumerator(int id);
	}
}
