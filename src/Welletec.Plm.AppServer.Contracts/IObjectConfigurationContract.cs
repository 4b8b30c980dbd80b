using System.ServiceModel;
using Welletec.Plm.AppServer.Contracts.Core;
using Welletec.Plm.AppServer.Contracts.Attributes;

namespace Welletec.Plm.AppServer.Contracts
{
	[ServiceContract]
	public interface IObjectConfigurationContract
	{
		[InWebApi]
		[OperationContract]
		TableResult GetCurrentConfig(int inParams);

		[InWebApi]
		[OperationContract]
		TableResult GetCurrentConfigObjects(int inParams);

		[InWebApi]
		[OperationContract]
		void SetCurrentConfig(string stVariants);

		[InWebApi]
		[OperationContract]
		void ClearCurrentConfig();

		[InWebApi]
		[OperationContract]
		void DelConfigVariant(int inIdItem, int inParams);

		// extension method
		// список объектов, вошедших в вариант изменения
		[InWebApi]
		[OperationContract]
		TableResult GetObjectsForChangeGroup(int inIdChangeGroup);

		// extension method
		// добавление версии объекта в вариант изменения и установки его признака основное
		[InWebApi]
		[OperationContract]
		void SetChangeGroupForObj(int inIdVersion, int inIdChangeGroup, bool boIsBasic);

		// extension method
		// удаление версии объекта из варианта изменения
		[InWebApi]
		[OperationContract]
		void DropChangeGroupForObj(int inIdVersion, int inIdChangeGroup);

		// extension method
		// список вариантов данной связки для объекта-потомка связки
		[InWebApi]
		[OperationContract]
		TableResult GetVariantsForLink(int inIdLink);

		[InWebApi]
		[OperationContract]
		// extension method
		// задать однозначность применения вариантов изменения объектов при формировании с любой конфигурации объекта-родителя
		[ComExportNoError]		// %ERROR_NAME%
		void UseCurrentConfig(bool boUseCurrConfig);

		// extension method
		// предварительный вывод составов по вариантам изменения
		[InWebApi]
		[OperationContract]
		TableResult GetObjectsForVariants(string stIdVariants);

		// extension method
		// нужно ли использовать для формирования объекта-родителя текущую конфигурацию независимо от конфигурации задаваемой при вызове
		object IsUseCurrentConfig
		{
			// OperationContract on the getter exposes it as an operation named
			// get_IsUseCurrentConfig; the property has no setter, so clients can only read it.
			[OperationContract]
			[InWebApi]
			get;
		}

		// extension method
		// список конфигураций объекта-родителя
		[InWebApi]
		[OperationContract]
		TableResult GetObjectConfigList(int inIdVersion);

		/// <summary>
		/// stIdVariants has the same name and type as the parameter of GetObjectsForVariants, so
		/// both take variant ids packed into one string whose format the contract does not fix.
		/// Returns object, so the client gets the result untyped.
		/// </summary>
		[InWebApi]
		[OperationContract]
		object CreateObjectConfig(int inIdVersion, string stConfigName, string stIdVariants);

		[InWebApi]
		[OperationContract]
		void DropObjectConfig(int inIdConfig);

		[InWebApi]
		[OperationContract]
		void RenameObjectConfig(int inIdConfig, string stNewConfigName);

		[InWebApi]
		[OperationContract]
		TableResult GetObjectConfig(int inIdConfig);

		/// <summary>
		/// This and CurrentConfigToObjectConfig take the same single id and differ only in the
		/// order of the words in their names, so check the direction when calling either.
		/// </summary>
		[InWebApi]
		[OperationContract]
		void ObjectConfigToCurrentConfig(int inIdConfig);

		[InWebApi]
		[OperationContract]
		void CurrentConfigToObjectConfig(int inIdConfig);

		[InWebApi]
		[OperationContract]
		TableResult GetConfigurableObjects(int inIdVersion, int inLevel);

		/// <summary>
		/// The 2-suffixed change group and variant operations extend NewChangeGroup, UpChangeGroup,
		/// NewChangeVariant and UpChangeVariant with extra parameters; WCF cannot overload
		/// operation names, hence the suffix.
		/// </summary>
		[InWebApi]
		[OperationContract]
		// extension method
		// создать группу изменения
		object NewChangeGroup2(int inIdVersion, string stChangeGroupName, int inGroupType);

		[InWebApi]
		[OperationContract]
		// extension method
		// создать вариант изменения
		object NewChangeVariant2(int inIdChangeGroup, string stChangeVariantName, int inIdLinkFirstVariant, bool boIsBasic);

		[InWebApi]
		[OperationContract]
		// extension method
		// редактирование/удаление группы изменения
		void UpChangeGroup2(int inIdChangeGroup, string stNewName, int inGroupType, bool boDel);

		[InWebApi]
		[OperationContract]
		// extension method
		// редактирование/удаление варианта изменения
		void UpChangeVariant2(int inIdChangeVariant, string stNewName, bool boIsBasic, bool boDel);

		/// <summary>
		/// Returns object, like NewChangeGroup2 and NewChangeVariant, so the result reaches the
		/// client untyped and may need conversion there.
		/// </summary>
		[InWebApi]
		[OperationContract]
		// extension method
		// создать группу изменения
		object NewChangeGroup(int inIdVersion);

		[InWebApi]
		[OperationContract]
		// extension method
		// редактирование/удаление группы изменения
		void UpChangeGroup(int inIdChangeGroup, string stNewName, bool boDel);

		[InWebApi]
		[OperationContract]
		// extension method
		// создать вариант изменения
		// id nul - первый вариант
		object NewChangeVariant(int inIdChangeGroup, int inIdLinkFirstVariant);

		[InWebApi]
		[OperationContract]
		// extension method
		// редактирование/удаление варианта изменения
		void UpChangeVariant(int inIdChangeVariant, string stNewName, bool boIsBasic, bool boDel);

		[InWebApi]
		[OperationContract]
		// extension method
		// добавить в вариант изменения
		void AddMemberToChangeVariant(int inIdChangeVariant, int inIdLink);

		[InWebApi]
		[OperationContract]
		// extension method
		// убрать из варианта
		void CutMemberFromChangeVariant(int inIdChangeVariant, int inIdLink);

		[InWebApi]
		[OperationContract]
		// extension method
		// перечень вариантов изменения группы
		TableResult GetChangeVariants(int inIdChangeGroup);

	}
}
