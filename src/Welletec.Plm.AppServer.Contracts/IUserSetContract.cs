/*
 * Service contract for user sets, each identified by a set name together with a database name.
 * NewUserSet takes a parent set name. UpUserSet and UpUserSetEx take the same arguments, apart
 * from UpUserSetEx's extra inAccess. SetUserSetPattern attaches a pattern given as an XML string.
 * UpUserSetEx, UpFindPattern and GetUserSetList lack InWebApi.
 */
using Welletec.Plm.AppServer.Contracts.Attributes;
using Welletec.Plm.AppServer.Contracts.Core;
using Welletec.Plm.AppServer.Contracts.Models;
using System.ServiceModel;

namespace Welletec.Plm.AppServer.Contracts
{
	[ServiceContract]
	public interface IUserSetContract
	{
		[InWebApi]
		[OperationContract]
		void NewUserSet(string stUserSet, string stDBName, string stParentUserSet);

		[OperationContract]
		void UpUserSetEx(string stUserSetName, string stDBName, string stNewUserSetName, string stGroupName, int inGroupOperation, bool boDel, int inAccess);

		/// <summary>
		/// Takes one pattern string per search part (type, product, version, state, attribute,
		/// project) plus inIdPattern and the boActive and boDel flags.
		/// </summary>
		[OperationContract]
		void UpFindPattern(string stFindPattern, string stUserSet, string stDBName, string stTypePattern, string stProductPattern,
			string stVersionPattern, string stStatePattern, string stAttrPattern, string stProjectPattern, int inIdPattern, bool boActive, bool boDel);

		[InWebApi]
		[OperationContract]
		void UpUserSet(string stUserSetName, string stDBName, string stNewUserSetName, string stGroupName, int inGroupOperation, bool boDel);

		[OperationContract]
		TableResult GetUserSetList();

		[InWebApi]
		[OperationContract]
		TableResult GetInfoAboutUserSet(string stUserSet, string stDBName, int inMode);

		[InWebApi]
		[OperationContract]
		TableResult OpenUserSet2(string stUserSet, int inParams);

		[InWebApi]
		[OperationContract]
		object SetUserSetPattern(string userSetName, string dbName, string xmlPattern);
	}
}
