using System.ServiceModel;
using System.Data;
using Welletec.Plm.AppServer.Contracts.Core;
using Welletec.Plm.AppServer.Contracts.Attributes;

namespace Welletec.Plm.AppServer.Contracts
{
	/// <summary>
	/// WCF takes each operation name from its method name, and names must be unique within this
	/// contract, so variants cannot be overloads and carry a 2 or Ex suffix instead. Renaming a
	/// method changes its action name and breaks existing clients.
	/// </summary>
	[ServiceContract]
	public interface IMetaDataContract
	{
		/// <summary>
		/// Not marked InWebApi, unlike GetAttributeList2, which adds a mode argument.
		/// </summary>
		[OperationContract]
		TableResult GetAttributeList();

		// Extension metods

		[InWebApi]
		[OperationContract]
		TableResult GetInfoAboutAttribute(string stAttrName, int inMode);

		[InWebApi]
		[OperationContract]
		TableResult GetDBProperties();

		/// <summary>
		/// Returns a raw DataTable rather than TableResult and is marked ComExportIgnore;
		/// GetUserInfo below follows the same pattern.
		/// </summary>
		[OperationContract]
		[ComExportIgnore]		// %IGNORE%
		DataTable GetDatabaseProperties();

		[InWebApi]
		[OperationContract]
		TableResult GetTypeList();

		[InWebApi]
		[OperationContract]
		TableResult GetStateList();

		[InWebApi]
		[OperationContract]
		TableResult GetInfoAboutType(string stTypeName, int inMode);

		/// <summary>
		/// Not marked InWebApi, unlike GetLinkAttrForTypes2, which takes the same three names plus
		/// a mode.
		/// </summary>
		[OperationContract]
		// extension method
		// метод возвращает список всех опциональных атрибутов связки (по имени типа родителя и имени типа потомка)
		TableResult GetLinkAttrForTypes(string stParentType, string stChildType, string stLink);

		[InWebApi]
		[OperationContract]
		// extension method
		// метод возвращает список единиц измерений для атрибутов объектов связки (по имени типа родителя и имени типа потомка)
		TableResult GetMeasureListForLink(string stParentType, string stChildType, string stLinkType);

		[InWebApi]
		[OperationContract]
		TableResult GetLinkList();

		[InWebApi]
		[OperationContract]
		TableResult GetLinkListEx();

		[InWebApi]
		[OperationContract]
		TableResult GetUserGroupList();

		[OperationContract]
		TableResult GetInfoAboutCard(string stCardName, int inMode);

		[InWebApi]
		[OperationContract]
		// Extension methods
		TableResult GetInfoAboutCurrentBase(int inMode);

		[InWebApi]
		[OperationContract]
		TableResult GetUserList();

		[OperationContract]
		TableResult GetInfoAboutCurrentUser();

		[OperationContract]
		[ComExportIgnore]		// %IGNORE%
		DataTable GetUserInfo();

		[OperationContract]
		// Extension methods
		TableResult GetInputMasksForType(int inIdType);

		[OperationContract]
		// Extension methods
		TableResult GetInputMasksForTypeAttr(int inIdType, int inIdAttribute);

		[InWebApi]
		[OperationContract]
		TableResult GetInfoAboutUseCase(int inIdUseCase);

		[InWebApi]
		[OperationContract]
		TableResult GetUseCaseConditions(int inIdUseCase);

		[InWebApi]
		[OperationContract]
		TableResult GetProxyUseCases(int inIdProxy, int inIdObjType, int inIdDocType);

		[OperationContract]
		TableResult GetTypeStateAccess(int inTypeId, int inStateId);

		[InWebApi]
		[OperationContract]
		TableResult GetInputTemplates();

		[InWebApi]
		[OperationContract]
		TableResult GetKeyAttrTemplates(int inTypeId);

		[InWebApi]
		[OperationContract]
		TableResult GetAttrTemplates(int inAttrId);

		[InWebApi]
		[OperationContract]
		TableResult GetTypeAttrTemplates(int inTypeId, int inAttrId);

		[InWebApi]
		[OperationContract]
		TableResult GetTypeListEx();

		[OperationContract]
		TableResult GetStatePrevStates(int idType, int idState);

		[OperationContract]
		TableResult GetStateNextStates(int idType, int idState);

		/// <summary>
		/// The lowercase name is the operation name clients use, so its casing is part of the
		/// contract.
		/// </summary>
		[OperationContract]
		TableResult cfgGetTypes();

		/// <summary>
		/// Same parameters as GetTypeStateAccess but a distinct name, which WCF requires; only this
		/// variant is marked InWebApi.
		/// </summary>
		[InWebApi]
		[OperationContract]
		TableResult GetTypeStateAccess2(int idType, int idState);

		[OperationContract]
		TableResult GetUsersByPosition(int positionId);

		/// <summary>
		/// departmentCheckList and positionCheckList are plain strings, so the list format is
		/// agreed between caller and server rather than enforced by the contract.
		/// </summary>
		[OperationContract]
		// Extension metods
		TableResult CheckActorInSubject(int subjectId, string departmentCheckList, string positionCheckList);

		/// <summary>
		/// Returns a plain int rather than a TableResult, unlike the other operations in this
		/// contract.
		/// </summary>
		[OperationContract]
		// Extension methods
		int CheckSubjectInSubject(int Subject1Id, int Subject1Type, int Subject2Id, int Subject2Type);

		[InWebApi]
		[OperationContract]
		TableResult GetAttributeList2(int mode);

		[InWebApi]
		[OperationContract]
		// extension method
		// метод возвращает список всех типов опциональных атрибутов связки (по имени типа родителя и имени типа потомка)
		TableResult GetLinkAttrForTypes2(string parentType, string childType, string linkType, int mode);

		[OperationContract]
		// Extension methods
		TableResult GetDocumentViewerClass(string docType);

		[OperationContract]
		// extension method
		// метод возвращает запись каталога свойств базы данных, выбранными в соответсвии с mode
		TableResult GetDBPropertiesEx(int mode);

		[OperationContract]
		// extension method
		// возвращает список ролей для подпояния перехода
		// rows: IdObligateStateTransRole, IdSubject
		TableResult GetObligateStateTransSignRoles(int inIdStateTrans);

		[InWebApi]
		[OperationContract]
		// extension method
		// метод возвращает таблицу переходов
		TableResult GetStateTransitions();

		[OperationContract]
		TableResult GetTypeLinkAttrTemplates(string parentType, string childType, string linkType, string attribute);

		[InWebApi]
		[OperationContract]
		TableResult GetDocCodes(int typeId);

		[InWebApi]
		[OperationContract]
		TableResult GetProxyUseCasesAndRules(int proxyId, int parentTypeId, int docTypeId, int command);

		[OperationContract]
		// extension method
		// метод возвращает список сортировок для свойств объекта и связки
		TableResult GetTypesSort(int typeId, int linkId);		

		[InWebApi]
		[OperationContract]
		// extension method
		// метод возвращает список шаблонов ввода для указанного типа
		TableResult GetTypeInputTemplates(int typeId);

		[InWebApi]
		[OperationContract]
		// extension method
		// метод возвращает список шаблонов ввода оцицональных столбцов связки
		TableResult GetLinkAttrInputTemplates();

		[OperationContract]
		TableResult GetAllTypeAttrs(int documentMode, int abstractMode);

		[OperationContract]
		TableResult GetAllTypeLinkAttrs(int linkTypeMode, int abstractMode);
	}
}
