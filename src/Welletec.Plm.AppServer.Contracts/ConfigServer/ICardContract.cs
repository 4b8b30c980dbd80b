/*
 * Service contract for cards. Writes address cards by name strings: stName or stCardName, with
 * stTypeName and stGroupName for type and user-group links. Reads that take an argument use
 * integer ids such as inIdCard, inIdType and inIdUserGroup. Every write returns object rather than
 * a typed result.
 */
using System.ServiceModel;
using Welletec.Plm.AppServer.Contracts.Attributes;

namespace Welletec.Plm.AppServer.Contracts.ConfigServer
{
	[ServiceContract]
	public interface ICardContract
	{
		[InWebApi]
		[OperationContract]
		object DelCard(string stName);

		[InWebApi]
		[OperationContract]
		object DelCardAllAttr(string stName);

		[InWebApi]
		[OperationContract]
		object DelCardTypeAllUsergroup(string stCardName, string stTypeName);

		[InWebApi]
		[OperationContract]
		object DelCardTypeUsergroup(string stCardName, string stTypeName, string stGroupName);

		[InWebApi]
		[OperationContract]
		TableResult GetAllCardGroupTypes(int inIdCard);

		[InWebApi]
		[OperationContract]
		TableResult GetAllCards();

		[InWebApi]
		[OperationContract]
		TableResult GetCardAttributes(int inIdCard);

		[InWebApi]
		[OperationContract]
		TableResult GetCardComponents(int inIdCard);

		[InWebApi]
		[OperationContract]
		TableResult GetCards();

		[InWebApi]
		[OperationContract]
		TableResult GetCardTypeGroups(int inIdCard, int inIdType);

		[InWebApi]
		[OperationContract]
		TableResult GetCardTypes(int inIdCard, int inDoc);

		[InWebApi]
		[OperationContract]
		TableResult GetTypeCards(int inIdType);

		[InWebApi]
		[OperationContract]
		TableResult GetTypeGroupCard(int inIdType, int inIdUserGroup);

		/// <summary>
		/// Components are passed as object, so this contract does not fix their shape.
		/// </summary>
		[InWebApi]
		[OperationContract]
		object NewCard(string stName, object txtComponents);

		[InWebApi]
		[OperationContract]
		object NewCardAttribute(string stCardName, string stAttrName, object txtComponent);

		[InWebApi]
		[OperationContract]
		object NewCardTypeUserGroup(string stCardName, string stTypeName, string stGroupName);

		[InWebApi]
		[OperationContract]
		object RenameCard(string stName, string stNewName);

		/// <summary>
		/// UpdateCard carries the current name, a new name and components in one call, whereas
		/// RenameCard's signature carries only the two names.
		/// </summary>
		[InWebApi]
		[OperationContract]
		object UpdateCard(string stName, string stNewName, object txtComponents);
	}
}
