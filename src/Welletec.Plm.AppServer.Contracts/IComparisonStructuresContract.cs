/*
 * Declares a WCF contract with a settings check returning TableResult and a comparison of two ids
 * returning a string.
 */
using System.ServiceModel;

namespace Welletec.Plm.AppServer.Contracts
{
		[ServiceContract]
		public interface IComparisonStructuresContract {

			[OperationContract]
			TableResult CheckCompareSettings();

			[OperationContract]
			string CompareStructures(int comparableId, string comparedParams, int etalonId, string etalonParams, string idRule);
		}
}
