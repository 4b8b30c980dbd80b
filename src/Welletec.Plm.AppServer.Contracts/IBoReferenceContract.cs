/*
 * Declares a WCF service contract whose operations take type names, locations, unit ids and
 * version ids, and return TableResult rows, strings or untyped objects. The interface holds no
 * state, so callers carry type names, locations and version ids from one call to the next
 * themselves.
 */
using System;
using System.ServiceModel;
using Welletec.Plm.AppServer.Contracts.Attributes;

namespace Welletec.Plm.AppServer.Contracts
{
	[ServiceContract]
	public interface IBoReferenceContract
	{
		[InWebApi]
		[OperationContract]
		TableResult GetMUnitList(string stIdMeasure);

		/// <summary>
		/// Callers still compile against this but get an Obsolete warning. The message sends them
		/// to PreviewBoObject and PreviewBoObjectForVersion, which return string rather than
		/// object.
		/// </summary>
		[InWebApi]
		[OperationContract]
		[Obsolete("Метод API устарел. Функциональность получения данных справочных объектов реализована в методах PreviewBoObject, PreviewBoObjectForVersion.")]
		object GetProductFromBO(string stTypeName, string stLocation);

		[InWebApi]
		[OperationContract]
		object SyncBOData(string stTypeName, string stProductName, string stVersionNumber, int inIdVersion, int inParams);

		[InWebApi]
		[OperationContract]
		object ConverseValue(object vaValue, string stIdUnit, string stIdNewUnit);

		[InWebApi]
		[OperationContract]
		string PreviewBoObject(string typeName, string location);

		[InWebApi]
		[OperationContract]
		string PreviewBoObjectForVersion(string typeName, string location, int versionId);

		[InWebApi]
		[OperationContract]
		string PreviewBoObjectFromPolynom(string typeName, string location);

		[InWebApi]
		[OperationContract]
		TableResult GetBOVersions(string type, string location);

		/// <summary>
		/// This is the only operation in this contract without InWebApi, though it is still a WCF
		/// operation.
		/// </summary>
		[OperationContract]
		TableResult GetBOVersionsByLocation(string objectLocation);

		[InWebApi]
		[OperationContract]
		void ReferenceBOVersion(int versionId, int boTypeBindingRuleId, string objectLocation);

		[InWebApi]
		[OperationContract]
		string GetIndependentAttr(string typeName, string attrName, string location);

		[InWebApi]
		[OperationContract]
		string GetIndependentLinkAttr(string typeName, string attrName, string location);

		[InWebApi]
		[OperationContract]
		bool SendLoodsmanDocuments(int versionId);
	}
}
