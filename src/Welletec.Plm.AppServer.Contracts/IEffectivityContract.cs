using Welletec.Plm.AppServer.Contracts.Attributes;
using System.ServiceModel;

namespace Welletec.Plm.AppServer.Contracts
{
    /// <summary>
    /// WCF contract whose operations are all marked OperationContract, so each one is part of the
    /// service surface clients are built against. WCF needs a distinct name for every operation, so
    /// two operations here must never share a name. Parameter names, order and types make up the
    /// request message, so renaming, reordering or retyping a parameter breaks clients built
    /// against the current shape, even when the server still compiles. Id parameters are plain int,
    /// so "no value" is passed as 0 (or -1 where a member says so) rather than null. Elements of
    /// the object[] parameters must be types the serializer already knows, or the call fails while
    /// the message is being serialized.
    /// </summary>
    [ServiceContract]
    public interface IEffectivityContract
    {
        #region Структуры

        /// <summary>
        /// Возвращает типы структур
        /// TypeId, Name, SingleRoot, Dynamic, Actual
        /// </summary>
        [OperationContract]
        [InWebApi]
        TableResult GetStructures();

        /// <summary>
        /// Возвращает типы эффективностей
        /// TypeId, Name, EffType, Mask
        /// </summary>
        [OperationContract]
        [InWebApi]
        TableResult GetEffs();

        /// <summary>
        /// Возвращает атрибуты типа эффективности
        /// AttrId, SourceType, Name
        /// </summary>
        /// <param name="effTypeId"></param>
        [OperationContract]
        [InWebApi]
        TableResult GetEffTypeAttributes(int effTypeId);

        /// <summary>
        /// Привязывает структуру к версии
        /// </summary>
        /// <param name="versionId"></param>
        /// <param name="structureTypeId"></param>
        [OperationContract]
        int AddVersionStructure(int versionId, int structureTypeId);

        /// <summary>
        /// Удаляет структуру
        /// </summary>
        /// <param name="structureId"></param>
        [OperationContract]
        void DelVersionStructure(int structureId);

        /// <summary>
        /// Возвращает все структуры каждого типа для версии
        /// TypeId, Name, ProductId, SingleRoot, Dynamic, StructureId, StateId, HasSource
        /// </summary>
        /// <param name="versionId"></param>
        [OperationContract]
        [InWebApi]
        TableResult GetVersionStructures(int versionId);

        /// <summary>
        /// Добавляет вхождение
        /// Возвращает Id вхождения
        /// </summary>
        /// <param name="structureId"></param>
        /// <param name="versionId"></param>
        /// <param name="linkTypeId"></param>
        /// <param name="minQuantity"></param>
        /// <param name="maxQuantity"></param>
        /// <param name="unitId"></param>
        [OperationContract]
        int AddOccurrence(int structureId, int versionId, int linkTypeId, double minQuantity, double maxQuantity, string unitId);

        /// <summary>
        /// Обновляет вхождение
        /// </summary>
        /// <param name="occurrenceId"></param>
        /// <param name="minQuantity"></param>
        /// <param name="maxQuantity"></param>
        /// <param name="unitId"></param>
        [OperationContract]
        void UpdOccurrence(int occurrenceId, double minQuantity, double maxQuantity, string unitId);

        /// <summary>
        /// Удаляет вхождение
        /// </summary>
        /// <param name="occurrenceId"></param>
        [OperationContract]
        void DelOccurrence(int occurrenceId);

        /// <summary>
        /// Возвращает вхождения структуры определеннного типа версии
        /// OccurrenceId, StructureId, VersionId, LinkId, LinkTypeId, ProductId, Product, 
        /// ProductTypeId, Occured, OccurredId, LinkInfo, SourceVersion, SourceFA, MinQuantity, 
        /// MaxQuantity, UnitQuantity, UnitId, Unit, ChildVersion, LinkedVersions
        /// </summary>
        /// <param name="versionId"></param>
        /// <param name="structureTypeId"></param>
        [OperationContract]
        [InWebApi]
        TableResult GetVersionStructure(int versionId, int structureTypeId);

        /// <summary>
        /// Привязывает эффективность к версии
        /// </summary>
        /// <param name="versionId"></param>
        /// <param name="effTypeId"></param>
        /// <returns></returns>
        [OperationContract]
        [InWebApi]
        int AddVersionEff(int versionId, int effTypeId);

        /// <summary>
        /// Привязывает версию к эффективности
        /// </summary>
        /// <param name="versionId"></param>
        /// <param name="effId"></param>
        [OperationContract]
        [InWebApi]
        int AddVersionToEff(int versionId, int effId);

        /// <summary>
        /// Отвязывает версию от эффективности
        /// </summary>
        /// <param name="versionId"></param>
        /// <param name="effId"></param>
        [OperationContract]
        [InWebApi]
        void DelVersionEff(int versionId, int effId);

        /// <summary>
        /// Возвращает записи о версии в эффективностях
        /// ID,VERSION_ID,EFF_TYPE_ID,CONTEXT_VERSION_ID,CONTEXT_PRODUCT_ID,CONTEXT_STATE_ID
        /// </summary>
        /// <param name="versionId"></param>
        /// <returns></returns>
        [OperationContract]
        [InWebApi]
        TableResult GetVersionEff(int versionId);

        /// <summary>
        /// Возвращает записи о версии в эффективностях
        /// EFF_TYPE_ID,VersionId,ProductId,Product,EFF_ID,STATE_ID,State,FIXED,FixedContextId,FixedContext,TYPE_DOC_ID
        /// </summary>
        /// <param name="effId">если = -1, возвращает первую версию в каждом типе эффективности</param>
        /// <returns></returns>
        [OperationContract]
        [InWebApi]
        TableResult GetEffVersions(int effId);

        /// <summary>
        /// Создает правило для конфигурирования
        /// Возвращает Id правила
        /// </summary>
        /// <param name="name"></param>
        /// <param name="singleVersion"></param>
        [OperationContract]
        [InWebApi]
        int NewEffRule(string name, int singleVersion);

        /// <summary>
        /// Переименовывает правило
        /// </summary>
        /// <param name="id"></param>
        /// <param name="name"></param>
        [OperationContract]
        [InWebApi]
        void RenameEffRule(int id, string name);

        /// <summary>
        /// Устанавливает/убирает "Одна версия на вхождение" для правила
        /// </summary>
        /// <param name="id"></param>
        /// <param name="singleVersion"></param>
        [OperationContract]
        [InWebApi]
        void SetEffRuleSingleVersion(int id, int singleVersion);

        /// <summary>
        /// Делает правило общим для всех пользователей
        /// </summary>
        /// <param name="id"></param>
        [OperationContract]
        [InWebApi]
        void MakeEffRuleCommon(int id);

        /// <summary>
        /// Делает правило принадлежащим текущему пользователю
        /// </summary>
        /// <param name="id"></param>
        [OperationContract]
        [InWebApi]
        void MakeEffRuleOwn(int id);

        /// <summary>
        /// Удаляет правило
        /// </summary>
        /// <param name="id"></param>
        [OperationContract]
        [InWebApi]
        void DelEffRule(int id);

        /// <summary>
        /// Возвращает список правил для конфигурирования
        /// </summary>
        [OperationContract]
        [InWebApi]
        TableResult GetEffRules();

        /// <summary>
        /// Добавляет компонент в правило
        /// Возвращает Id компонента правила
        /// </summary>
        /// <param name="ruleId"></param>
        [OperationContract]
        [InWebApi]
        int AddRuleComponent(int ruleId);

        /// <summary>
        /// Устанавливает позицию компонента в правиле
        /// position = 1 - вверх
        /// position = 2 - вниз
        /// Возвращает Id компонента правила
        /// </summary>
        /// <param name="ruleComponentId"></param>
        /// <param name="position"></param>
        [OperationContract]
        [InWebApi]
        int SetRuleComponentPosition(int ruleComponentId, int position);

        /// <summary>
        /// Устанавливает точное совпадение структуры для компонента правила, т.е. структура должна собираться по заданной структуре связей
        /// </summary>
        /// <param name="ruleComponentId"></param>
        /// <param name="exactStructure"></param>
        [OperationContract]
        [InWebApi]
        void SetRuleComponentExactStructure(int ruleComponentId, bool exactStructure);

        /// <summary>
        /// Устанавливает значения для определенных типов версий, т.е. производственные, проектные, КД и т.д.
        /// </summary>
        /// <param name="ruleComponentId"></param>
        /// <param name="types">ProductTypeId</param>
        [OperationContract]
        [InWebApi]
        void SetRuleComponentScope(int ruleComponentId, int[] types);

        /// <summary>
        /// Устанавливает значения для определенных типов документов, т.е. чертеж, спецификация, ТТ и т.д.
        /// </summary>
        /// <param name="ruleComponentId"></param>
        /// <param name="typeDocScope"></param>
        [OperationContract]
        [InWebApi]
        void SetRuleComponentTypeDocScope(int ruleComponentId, int typeDocScope);

        /// <summary>
        /// Удаляет компонент правила
        /// </summary>
        /// <param name="ruleComponentId"></param>
        [OperationContract]
        [InWebApi]
        void DelRuleComponent(int ruleComponentId);

        /// <summary>
        /// Возвращает компоненты правила
        /// RuleComponentId, Name, Position, ExactStructure, ParamState, LinkSource, DocumentSource, TypeDocScope
        /// </summary>
        /// <param name="ruleId"></param>
        [OperationContract]
        [InWebApi]
        TableResult GetRuleComponents(int ruleId);

        /// <summary>
        /// Возвращает значения компонентов правила
        /// TypeId, Name
        /// </summary>
        /// <param name="ruleComponentId"></param>
        [OperationContract]
        [InWebApi]
        TableResult GetRuleComponentScope(int ruleComponentId);

        /// <summary>
        /// Устанавливает для параметра effRule -> ruleComponent значение
        /// </summary>
        /// <param name="ruleComponentId"></param>
        /// <param name="paramType">1 - системный, 2 - связи, 3 - документа</param>
        /// <param name="paramName"></param>
        /// <param name="paramValue"></param>
        /// <param name="isAnyValue">любое значение или конкретное</param>
        /// <param name="isQuickChange">компонент на параметре быстрого поиска</param>
        [OperationContract]
        [InWebApi]
        void SetRuleComponentParamValue(int ruleComponentId, int paramType, string paramName, string paramValue, bool isAnyValue, bool isQuickChange);

        /// <summary>
        /// Удаляет значение параметра effRule -> ruleComponent
        /// </summary>
        /// <param name="ruleComponentId"></param>
        /// <param name="paramType">1 - системный, 2 - связи, 3 - документа</param>
        /// <param name="paramName"></param>
        [OperationContract]
        [InWebApi]
        void DelRuleComponentParamValue(int ruleComponentId, int paramType, string paramName);

        /// <summary>
        /// Возвращает значения параметров effRule -> ruleComponent
        /// ParamType, ParamName, ParamValue
        /// </summary>
        /// <param name="ruleComponentId"></param>
        [OperationContract]
        [InWebApi]
        TableResult GetRuleComponentParams(int ruleComponentId);

        /// <summary>
        /// Возвращает типы эффективностей и их атрибуты
        /// AttrId,ProductId,TypeId,Name,Type,Enum,Global,Composit
        /// </summary>
        [OperationContract]
        [InWebApi]
        TableResult GetAllEffTypesAttributes();

        /// <summary>
        /// Устанавливает значение атрибута вхождению в структуру
        /// </summary>
        /// <param name="occurrenceId"></param>
        /// <param name="attrName"></param>
        /// <param name="attrValue"></param>
        /// <param name="unitId"></param>
        [OperationContract]
        void SetOccurrenceAttrValue(int occurrenceId, string attrName, object attrValue, string unitId);

        /// <summary>
        /// Удаляет значение атрибута вхождению в структуру
        /// </summary>
        /// <param name="occurrenceId"></param>
        /// <param name="attrName"></param>
        [OperationContract]
        void DelOccurrenceAttrValue(int occurrenceId, string attrName);

        /// <summary>
        /// Возвращает значения атрибутов вхождения
        /// AttrId,ProductId,TypeId,Name,ListValueId,IntValue,RealValue,StringValue,DateValue,MeasUnitId
        /// </summary>
        /// <param name="occurrenceId"></param>
        [OperationContract]
        [InWebApi]
        TableResult GetOccurrenceAttrValues(int occurrenceId);

        /// <summary>
        /// getOccurrenceImageAttrValue(p_occurrenceId NUMBER, p_propName VARCHAR2)
        /// </summary>
        /// <param name="occurrenceId"></param>
        /// <param name="attrName"></param>
        [OperationContract]
        [InWebApi]
        TableResult GetOccurrenceImageAttrValue(int occurrenceId, string attrName);

        /// <summary>
        /// Устанавливает значение атрибута версии в эффективности
        /// </summary>
        /// <param name="versionEffId"></param>
        /// <param name="attrName"></param>
        /// <param name="attrValue"></param>
        [OperationContract]
        [InWebApi]
        void SetVersionEffAttrValue(int versionEffId, string attrName, string attrValue);

        /// <summary>
        /// Удаляет значение атрибута версии в эффективности
        /// </summary>
        /// <param name="versionEffId"></param>
        /// <param name="attrName"></param>
        [OperationContract]
        [InWebApi]
        void DelVersionEffAttrValue(int versionEffId, string attrName);

        /// <summary>
        /// Возвращает значения атрибутов версии в эффективностях
        /// </summary>
        /// <param name="versionId"></param>
        [OperationContract]
        [InWebApi]
        TableResult GetVersionEffAttrValues(int versionId);

        /// <summary>
        /// Устанавливает значение контекстной версии для эффективности
        /// иначе NULL
        /// </summary>
        /// <param name="versionEffId"></param>
        /// <param name="contextVersionId"></param>
        [OperationContract]
        [InWebApi]
        void SetVersionEffContext(int versionEffId, int contextVersionId);

        /// <summary>
        /// Привязывает эффективность к вхождению
        /// </summary>
        /// <param name="occurrenceId"></param>
        /// <param name="effTypeId"></param>
        /// <param name="versionId"></param>
        [OperationContract]
        int AddOccurrenceEff(int occurrenceId, int effTypeId, int versionId);

        /// <summary>
        /// Устанавливает значение контекстной версии для эффективности вхождения
        /// если contextVersionId = 0, то NULL
        /// иначе NULL
        /// </summary>
        /// <param name="occurrenceEffId"></param>
        /// <param name="contextVersionId"></param>
        [OperationContract]
        void SetOccurrenceEffContext(int occurrenceEffId, int contextVersionId);

        /// <summary>
        /// Удаляет привязку версии к вхождению
        /// </summary>
        /// <param name="occurrenceEffId"></param>
        [OperationContract]
        void DelOccurrenceEff(int occurrenceEffId);

        /// <summary>
        /// Возвращает привязки версии к вхождению 
        /// ID, OCCURRENCE_ID, EFF_TYPE_ID, EFF_TYPE, VERSION_ID, PRODUCT_ID, CONTEXT_VERSION_ID, 
        /// CONTEXT_PRODUCT_ID, CONTEXT_PRODUCT_TYPE_ID, CONTEXT_STATE_ID, CONTEXT_STATE
        /// </summary>
        /// <param name="occurrenceId"></param>
        /// <returns></returns>
        [OperationContract]
        [InWebApi]
        TableResult GetOccurrenceEff(int occurrenceId);

        /// <summary>
        /// Устанавливает значение атрибута привязки версии к вхождению
        /// </summary>
        /// <param name="occurrenceEffId"></param>
        /// <param name="attrName"></param>
        /// <param name="attrValue"></param>
        [OperationContract]
        void SetOccurrenceEffAttrValue(int occurrenceEffId, string attrName, string attrValue);

        /// <summary>
        /// Удаляет значение атрибута привязки версии к вхождению
        /// </summary>
        /// <param name="occurrenceEffId"></param>
        /// <param name="attrName"></param>
        [OperationContract]
        void DelOccurrenceEffAttrValue(int occurrenceEffId, string attrName);

        /// <summary>
        /// Возвращает значения атрибутов привязки версии к вхождению
        /// </summary>
        /// <param name="occurrenceId"></param>
        /// <param name="versionId"></param>
        [OperationContract]
        [InWebApi]
        TableResult GetOccurrenceEffAttrValues(int occurrenceId, int versionId);

        /// <summary>
        /// Добавляет к базовому вхождению объект-аналог
        /// Добавляет также контекстную версию и контекстное изделие (если есть в Ids)
        /// Для каждого атрибута привязки версии к вхождению также добавляет его значение, если оно было
        /// Id - полученный составной атрибут вхождения
        /// </summary>
        /// <param name="versionStructureId">куда записывать новое вхождение</param>
        /// <param name="occurrenceId">из какого базового. если базового нет, то NULL</param>
        /// <param name="ids">ObjectId для объекта аналога, ProductId для контекстного изделия, VersionId для контекстной версии или 
        /// ObjectId для объекта аналога, ProductId для контекстного изделия, StateId для контекстного состояния</param>
        [OperationContract]
        int AddAbsOccurrence(int versionStructureId, int occurrenceId, int[] ids);

        /// <summary>
        /// Удаляет запись об составном вхождении, привязку версии к вхождению и значения атрибутов 
        /// </summary>
        /// <param name="absOccurrenceId"></param>
        [OperationContract]
        void DelAbsOccurrence(int absOccurrenceId);

        /// <summary>
        /// Возвращает объекты-аналоги базового вхождения
        /// ID, STRUCTURE_ID, OCCURRENCE_ID, OBJECT_ID, VERSION_ID, VERSION, STATE_VIEW, PRODUCT_ID
        /// </summary>
        /// <param name="occurrenceId"></param>
        /// <returns></returns>
        [OperationContract]
        [InWebApi]
        TableResult GetAbsOccurrences(int occurrenceId);

        /// <summary>
        /// Устанавливает значение атрибута составному вхождению в структуру
        /// </summary>
        /// <param name="absOccurrenceId"></param>
        /// <param name="attrName"></param>
        /// <param name="attrValue"></param>
        /// <param name="unitId"></param>
        [OperationContract]
        void SetAbsOccurrenceAttrValue(int absOccurrenceId, string attrName, object attrValue, string unitId);

        /// <summary>
        /// Удаляет значение атрибута составному вхождению в структуру
        /// </summary>
        /// <param name="absOccurrenceId"></param>
        /// <param name="attrName"></param>
        [OperationContract]
        void DelAbsOccurrenceAttrValue(int absOccurrenceId, string attrName);

        /// <summary>
        /// Возвращает значения атрибутов составного вхождения
        /// AttrId,ProductId,TypeId,Name,ListValueId,IntValue,RealValue,StringValue,DateValue,MeasUnitId
        /// </summary>
        /// <param name="absOccurrenceId"></param>
        [OperationContract]
        [InWebApi]
        TableResult GetAbsOccurrenceAttrValues(int absOccurrenceId);

        /// <summary>
        /// Для каждого объекта Ids:
        /// getOccurrenceImage(p_occurrenceId INTEGER, p_propName VARCHAR2) 
        /// </summary>
        /// <param name="absOccurrenceId"></param>
        /// <param name="attrName"></param>
        [OperationContract]
        [InWebApi]
        TableResult GetAbsOccurrenceImageAttrValue(int absOccurrenceId, string attrName);

        /// <summary>
        /// Привязывает эффективность к составному вхождению
        /// </summary>
        /// <param name="absOccurrenceId"></param>
        /// <param name="effTypeId"></param>
        /// <param name="versionId"></param>
        [OperationContract]
        int AddAbsOccurrenceEff(int absOccurrenceId, int effTypeId, int versionId);

        /// <summary>
        /// Устанавливает значение контекстной версии для эффективности составного вхождения,
        /// если contextVersionId = 0, то NULL,
        /// иначе - для контекстного состояния и контекстного изделия
        /// </summary>
        /// <param name="absOccurrenceEffId"></param>
        /// <param name="contextVersionId"></param>
        [OperationContract]
        void SetAbsOccurrenceEffContext(int absOccurrenceEffId, int contextVersionId);

        /// <summary>
        /// Удаляет привязку версии к составному вхождению
        /// </summary>
        /// <param name="absOccurrenceEffId"></param>
        [OperationContract]
        void DelAbsOccurrenceEff(int absOccurrenceEffId);

        /// <summary>
        /// Возвращает привязки версии к составному вхождению 
        /// </summary>
        /// <param name="absOccurrenceId"></param>
        /// <returns></returns>
        [OperationContract]
        [InWebApi]
        TableResult GetAbsOccurrenceEff(int absOccurrenceId);

        /// <summary>
        /// Устанавливает значение атрибута привязки версии к составному вхождению
        /// </summary>
        /// <param name="absOccurrenceEffId"></param>
        /// <param name="attrName"></param>
        /// <param name="attrValue"></param>
        [OperationContract]
        void SetAbsOccurrenceEffAttrValue(int absOccurrenceEffId, string attrName, string attrValue);

        /// <summary>
        /// Удаляет значение атрибута привязки версии к составному вхождению
        /// </summary>
        /// <param name="absOccurrenceEffId"></param>
        /// <param name="attrName"></param>
        [OperationContract]
        void DelAbsOccurrenceEffAttrValue(int absOccurrenceEffId, string attrName);

        /// <summary>
        /// Возвращает значения атрибутов привязки версии к вхождению
        /// </summary>
        /// <param name="absOccurrenceId"></param>
        /// <param name="versionId"></param>
        [OperationContract]
        [InWebApi]
        TableResult GetAbsOccurrenceEffAttrValues(int absOccurrenceId, int versionId);

        #endregion
        #region Конфигурирование

        /// <summary>
        /// Если fixedContextId = 0, то getEffectiveStructures
        /// Если fixedContextId != 0, то getEffectiveStructure
        /// getEffectiveStructures выбирает текущее состояние и версии в зафиксированном контексте конфигурирования:
        /// versionId - идентификатор корневой версии, если singleRoot = 1 для structureTypeId, то возвращаются все головные версии
        /// structureTypeId - vssrv_vstructure_type -> stype_id
        /// ruleId - идентификатор правила конфигурирования
        /// contextVersionId - идентификатор контекстной версии или 0
        /// occurrenceIds - набор базовых вхождений с их составными или 0
        /// quickParamValues - набор ParamType, ParamName, ParamValue, IsNoValue для быстрого поиска
        /// fixedContextId - идентификатор фиксированного контекста конфигурирования или 0
        /// </summary>
        [OperationContract]
        TableResult GetEffectiveStructure(int versionId, int structureTypeId, int ruleId, int contextVersionId, int[] occurrenceIds, object[] quickParamValues, int fixedContextId);

        /// <summary>
        /// Возвращает состояние объекта для версии в эффективной структуре
        /// </summary>
        /// <param name="versionId"></param>
        /// <param name="ruleId"></param>
        /// <param name="contextVersionId"></param>
        /// <param name="quickParamValues"></param>
        /// <returns></returns>
        [OperationContract]
        int CheckVersionByEffRule(int versionId, int ruleId, int contextVersionId, object[] quickParamValues);

        /// <summary>
        /// Существует ли актуальная версия объекта в эффективной структуре
        /// </summary>
        /// <param name="typeName"></param>
        /// <param name="product"></param>
        /// <param name="ruleId"></param>
        /// <param name="contextVersionId"></param>
        /// <param name="quickParamValues"></param>
        /// <returns></returns>
        [OperationContract]
        [InWebApi]
        TableResult CheckObjectByEffRule(string typeName, string product, int ruleId, int contextVersionId, object[] quickParamValues);

        /// <summary>
        /// Takes the same parameters, in the same order, as CheckObjectByEffRule, with
        /// rootVersionId added last. It needs its own name because WCF would reject an overload
        /// called CheckObjectByEffRule. Any change to the shared parameters should be made in both
        /// operations so that callers can pass the same values to either one.
        /// </summary>
        [OperationContract]
        [InWebApi]
        TableResult CheckObjectByEffRuleWithRootVersion(string typeName, string product, int ruleId, int contextVersionId, object[] quickParamValues, int rootVersionId);

        /// <summary>
        /// Возвращает список контекстов конфигурирования
        /// FixedContextId
        /// FixedContextName
        /// StructureTypeId
        /// RuleId
        /// RuleName
        /// EndVersionId
        /// EndVersionName
        /// 
        /// если versionId = 0, то все контексты
        /// </summary>
        /// <param name="versionId"></param>
        /// <returns></returns>
        [OperationContract]
        [InWebApi]
        TableResult GetVersionFixedContexts(int versionId);

        /// <summary>
        /// Создает фиксированный контекст конфигурирования, определяемый
        /// структурой, правилом конфигурирования и конечной актуальной версией (head)
        /// </summary>
        /// <param name="versionId"></param>
        /// <param name="structureTypeId"></param>
        /// <param name="effRuleId"></param>
        [OperationContract]
        int CreateFixedContext(int versionId, int structureTypeId, int effRuleId, int endVersionId);

        /// <summary>
        /// Фиксирует текущий контекст конфигурирования с заданным именем
        /// </summary>
        /// <param name="fixedContextId"></param>
        /// <param name="name"></param>
        [OperationContract]
        [InWebApi]
        void PublishFixedContext(int fixedContextId, string name);

        /// <summary>
        /// Удаляет зафиксированные компоненты конфигурации, но не контекст конфигурирования
        /// </summary>
        /// <param name="fixedContextId"></param>
        [OperationContract]
        [InWebApi]
        void ClearFixedContext(int fixedContextId);


        /// <summary>
        /// Обновляет параметры фиксированного контекста конфигурирования
        /// </summary>
        /// <param name="fixedContextId"></param>
        /// <param name="structureTypeId"></param>
        /// <param name="effRuleId"></param>
        /// <param name="endVersionId"></param>
        [OperationContract]
        void UpdateFixedContext(int fixedContextId, int structureTypeId, int effRuleId, int endVersionId);

        /// <summary>
        /// Удаляет контекст конфигурирования
        /// </summary>
        /// <param name="fixedContextId"></param>
        [OperationContract]
        [InWebApi]
        void DeleteFixedContext(int fixedContextId);        
        
        /// <summary>
        /// Создает копию текущего фиксированного контекста конфигурирования
        /// </summary>
        /// <param name="sourceFixedContextId"></param>
        [OperationContract]
        [InWebApi]
        void CopyFixedContext(int sourceFixedContextId);

        /// <summary>
        /// Устанавливает значение параметра быстрого поиска к фиксированному контексту
        /// </summary>
        /// <param name="fixedContextId"></param>
        /// <param name="paramType"></param>
        /// <param name="paramName"></param>
        /// <param name="paramValue"></param>
        /// <param name="isAnyValue"></param>
        /// <returns></returns>
        [OperationContract]
        [InWebApi]
        void SetFixedContextRuleQuickParamValue(int fixedContextId, int paramType, string paramName, string paramValue, bool isAnyValue);

        /// <summary>
        /// Возвращает значения параметров быстрого поиска для фиксированного контекста 
        /// </summary>
        /// <param name="fixedContextId"></param>
        /// <returns></returns>
        [OperationContract]
        [InWebApi]
        TableResult GetFixedContexRuleQuickParamValues(int fixedContextId);

        /// <summary>
        /// Фиксирует вхождение в фиксированном контексте конфигурирования
        /// </summary>
        /// <param name="fixedContextId"></param>
        /// <param name="occurrenceId"></param>
        /// <param name="versionId"></param>
        [OperationContract]
        void FixOccurrence(int fixedContextId, int occurrenceId, int versionId);

        /// <summary>
        /// Удаляет фиксацию вхождения в фиксированном контексте конфигурирования
        /// </summary>
        /// <param name="fixedContextId"></param>
        /// <param name="occurrenceId"></param>
        [OperationContract]
        void UnfixOccurrence(int fixedContextId, int occurrenceId);

        /// <summary>
        /// Фиксирует составное вхождение в фиксированном контексте конфигурирования
        /// </summary>
        /// <param name="fixedContextId"></param>
        /// <param name="absOccurrenceId"></param>
        /// <param name="versionId"></param>
        [OperationContract]
        void FixAbsOccurrence(int fixedContextId, int absOccurrenceId, int versionId);

        /// <summary>
        /// Удаляет фиксацию составного вхождения в фиксированном контексте конфигурирования
        /// </summary>
        /// <param name="fixedContextId"></param>
        /// <param name="absOccurrenceId"></param>
        [OperationContract]
        void UnfixAbsOccurrence(int fixedContextId, int absOccurrenceId);

        /// <summary>
        /// Устанавливает состояние версии в структуре через конечные состояния из vssrv_type_states, если нет, то напрямую
        /// </summary>
        /// <param name="versionStructureId"></param>
        /// <param name="stateName"></param>
        [OperationContract]
        void SetVersionStructureState(int versionStructureId, string stateName);

        /// <summary>
        /// Возвращает возможные для текущего состояния next состояния, исключая конечные состояния
        /// </summary>
        /// <param name="versionStructureId"></param>
        /// <returns></returns>
        [OperationContract]
        [InWebApi]
        TableResult GetVersionStructureNextStates(int versionStructureId);

        /// <summary>
        /// Возвращает текущую версию объекта по ObjectId, StateID и по Id эффективности (vssrv_eff_type -> eff_id)
        /// typeId - Id типа объекта, stateId - Id состояния объекта, effId - Id эффективности
        /// </summary>
        /// <param name="typeId"></param>
        /// <param name="stateId"></param>
        /// <returns></returns>
        [OperationContract]
        [InWebApi]
        TableResult GetTypeStateEffAccess(int typeId, int stateId);
        #endregion

        #region Эффективность связей
        #region Простые связи
        /// <summary>
        /// Создает эффективность для связи
        /// </summary>
        /// <param name="linkId"></param>
        /// <param name="effectivityTypeId"></param>
        /// <param name="versionId"></param>
        /// <returns></returns>
        [OperationContract]
        [InWebApi]
        int AddLinkEffectivity(int linkId, int effectivityTypeId, int versionId);

        /// <summary>
        /// Для изделия устанавливает значение последней версии
        /// </summary>
        /// <param name="linkEffectivityId"></param>
        /// <param name="versionId"></param>
        [OperationContract]
        [InWebApi]
        void SetLinkEffectivityFinalProduct(int linkEffectivityId, int versionId);

        /// <summary>
        /// Удаляет эффективность 
        /// </summary>
        /// <param name="linkEffectivityId"></param>
        /// <returns></returns>
        [OperationContract]
        [InWebApi]
        void DeleteLinkEffectivity(int linkEffectivityId);

        /// <summary>
        /// Возвращает эффективности текущей версии
        /// </summary>
        /// <param name="linkId"></param>
        /// <param name="versionId"></param>
        /// <returns>ID
        /// EFF_TYPE_ID
        /// EFF_TYPE_NAME
        /// EFF_VERSION_ID
        /// EFF_PRODUCT_ID
        /// EFF_PRODUCT_NAME
        /// EFF_STATE_ID
        /// EFF_STATE_NAME
        /// EFF_QUICK_SEARCH</returns>
        [OperationContract]
        [InWebApi]
        TableResult GetLinkVersionEffectivities(int linkId, int versionId);

        /// <summary>
        /// Устанавливает значение атрибута эффективности связи
        /// </summary>
        /// <param name="linkEffectivityId"></param>
        /// <param name="attributeName"></param>
        /// <param name="attributeValue"></param>
        [OperationContract]
        [InWebApi]
        void SetLinkEffectivityAttributeValue(int linkEffectivityId, string attributeName, string attributeValue);

        /// <summary>
        /// Удаляет значение атрибута эффективности связи
        /// </summary>
        /// <param name="linkEffectivityId"></param>
        /// <param name="attributeName"></param>
        [OperationContract]
        [InWebApi]
        void DeleteLinkEffectivityAttributeValue(int linkEffectivityId, string attributeName);

        /// <summary>
        /// Возвращает значения атрибутов эффективности для связи 
        /// </summary>
        /// <param name="linkId"></param>
        /// <param name="versionId"></param>
        /// <returns></returns>
        [OperationContract]
        [InWebApi]
        TableResult GetLinkEffectivityAttributeValues(int linkId, int versionId);
        #endregion

        #region Составные связи
        #region Составные связи базовые
        /// <summary>
        /// Добавляет составную связь базовую по пути
        /// где path - тройки LinkId, FromObjectId, ToObjectId
        /// </summary>
        /// <param name="path"></param>
        [OperationContract]
        [InWebApi]
        int AddAbsLink(int[] path);

        /// <summary>
        /// Удаляет составную связь базовую
        /// </summary>
        [OperationContract]
        [InWebApi]
        void DelAbsLink(int absLinkId);

        /// <summary>
        /// Возвращает составные связи базовые по Id связи
        /// </summary>
        /// <param name="linkId"></param>
        /// <returns></returns>
        [OperationContract]
        [InWebApi]
        TableResult GetAbsLinks(int linkId);
        #endregion
        #region Составные связи
        /// <summary>
        /// Создает эффективность для составной связи
        /// </summary>
        /// <param name="absLinkId"></param>
        /// <param name="effectivityTypeId"></param>
        /// <param name="versionId"></param>
        /// <returns></returns>
        [OperationContract]
        [InWebApi]
        int AddAbsLinkEffectivity(int absLinkId, int effectivityTypeId, int versionId);

        /// <summary>
        /// Для изделия устанавливает значение последней версии
        /// </summary>
        /// <param name="absLinkEffectivityId"></param>
        /// <param name="versionId"></param>
        [OperationContract]
        [InWebApi]
        void SetAbsLinkEffectivityFinalProduct(int absLinkEffectivityId, int versionId);

        /// <summary>
        /// Удаляет эффективность 
        /// </summary>
        /// <param name="absLinkEffectivityId"></param>
        /// <returns></returns>
        [OperationContract]
        [InWebApi]
        void DelAbsLinkEffectivity(int absLinkEffectivityId);

        /// <summary>
        /// Возвращает эффективности текущей версии составной связи
        /// </summary>
        /// <param name="absLinkId"></param>
        /// <param name="versionId"></param>
        /// <returns>ID
        /// EFF_TYPE_ID
        /// EFF_TYPE_NAME
        /// EFF_VERSION_ID
        /// EFF_PRODUCT_ID
        /// EFF_PRODUCT_NAME
        /// EFF_STATE_ID
        /// EFF_STATE_NAME
        /// EFF_QUICK_SEARCH</returns>
        [OperationContract]
        [InWebApi]
        TableResult GetAbsLinkVersionEffectivity(int absLinkId, int versionId);

        /// <summary>
        /// Устанавливает значение атрибута эффективности составной связи
        /// </summary>
        /// <param name="absLinkEffectivityId"></param>
        /// <param name="attributeName"></param>
        /// <param name="attributeValue"></param>
        [OperationContract]
        [InWebApi]
        void SetAbsLinkEffectivityAttributeValue(int absLinkEffectivityId, string attributeName, string attributeValue);

        /// <summary>
        /// Удаляет значение атрибута эффективности составной связи
        /// </summary>
        /// <param name="absLinkEffectivityId"></param>
        /// <param name="attributeName"></param>
        [OperationContract]
        [InWebApi]
        void DelAbsLinkEffectivityAttributeValue(int absLinkEffectivityId, string attributeName);

        /// <summary>
        /// Возвращает значения атрибутов эффективности для составной связи 
        /// </summary>
        /// <param name="absLinkId"></param>
        /// <param name="versionId"></param>
        /// <returns></returns>
        [OperationContract]
        [InWebApi]
        TableResult GetAbsLinkEffectivityAttributeValues(int absLinkId, int versionId);
        #endregion
        #region Атрибуты составной связи
        /// <summary>
        /// Устанавливает значение атрибута составной связи базовой
        /// </summary>
        /// <param name="absLinkId"></param>
        /// <param name="attributeName"></param>
        /// <param name="attributeValue"></param>
        [OperationContract]
        [InWebApi]
        void SetAbsLinkAttributeValue(int absLinkId, string attributeName, object attributeValue, string unitId);

        /// <summary>
        /// Удаляет значение атрибута составной связи базовой
        /// </summary>
        /// <param name="absLinkId"></param>
        /// <param name="attributeName"></param>
        [OperationContract]
        [InWebApi]
        void DelAbsLinkAttributeValue(int absLinkId, string attributeName);

        /// <summary>
        /// Возвращает значения атрибутов составной связи базовой 
        /// </summary>
        /// <param name="absLinkId"></param>
        /// <returns></returns>
        [OperationContract]
        [InWebApi]
        TableResult GetAbsLinkAttributeValues(int absLinkId);

        /// <summary>
        /// Возвращает значение графического атрибута составной связи базовой 
        /// </summary>
        /// <param name="absLinkId"></param>
        /// <param name="attributeName"></param>
        [OperationContract]
        [InWebApi]
        TableResult GetAbsLinkImageAttributeValue(int absLinkId, string attributeName);
        #endregion
        #endregion
        #endregion

        #region Динамическая структура

        /// <summary>
        /// Строит структуру с связями между объектами по варианту конфигурации со всеми учетными параметрами.
        /// </summary>
        /// <param name="versionId">Корневая версии. Если versionId=0 возвращается структура по всем заголовочных объектов продукта с учетом выборки структур по вариантам конфигураций</param>
        /// <param name="ruleId">Выбранный контекст конфигурирования. Если ruleId=0 выбирается активный контекст конфигурирования</param>
        /// <param name="finalProductId">Последнее изделие в выбранном контексте конфигурирования. Если finalProductId=0 возвращается структура по всем заголовочных объектов продукта с учетом выборки структур по вариантам конфигураций</param>
        /// <param name="path">Путь к данным в прямой структуре. Если есть элементы path, то прочие параметры конфигурации игнорируются, т.к. считается, что вся нужная для работы редактора информация получена подробно с сервера вместе со структурой.
        /// Если path=0, то structure возвращается либо по всем Заголовочным объектам, либо только по одному из них с учетом выборки структур по вариантам конфигураций</param>
        /// <param name="quickParamValues">Параметры для конфигурирования</param>
        /// <param name="fixedContextId">Зафиксированный контекст конфигурирования. Если он не 0, то игнорируются все параметры кроме versionId, path</param>
        /// <param name="verticalDownLinkTypes">Фильтр по имени типа вертикальной связи</param>
        /// <param name="verticalUpLinkTypes">Фильтр по имени типа вертикальной связи</param>
        /// <param name="horizontalLinkTypes">Фильтр по имени типа горизонтальной связи</param>
        /// <param name="exactStructure">Признак точной структуры конфигурации</param>
        /// <param name="needAttributes">Нужно ли возвращать атрибуты стурктурных элементов</param>
        /// <param name="onlyPassedVersions">Нужно ли возвращать только версии включенные в эффективность</param>
        /// <param name="mode">Возвращать структуру сборки или использования</param>
        /// <param name="options">Битовая маска опций для выборки различного набора и формата данных:
        /// Bit0=0 - столбец VERTICAL_PARENT_LINK_ID в результирующем наборе содержит id прямой связи использования(сборки) структур
        ///     =1 - столбец VERTICAL_PARENT_LINK_ID в результирующем наборе содержит id составной связи использования(сборки) структур
        /// Bit1=0 - структура строится в виде дерева связей.
        ///     =1 - структура строится в виде простого плоского списка всех связанных объектов с путями к ним
        /// Bit2-0 - выбирать связь, переопределенную на любом доступном уровне конфигурации
        ///     =1 - выбирать связи только на "откомандированном" уровне конфигурации для текущего передаваемого значения ruleId.
        ///          В результирующем дереве вместо головного объекта структуры возвращается плейсхолдер - элемент, 
        ///          указывающий на объект со связью, переопределенного на "командировавшем" уровне конфигурации.
        /// Bit3-0 - в результате работы метода получается простой список объектов структуры.
        ///     =1 - кроме списка самих объектов в результат добавляется список путей от каждого объекта к головному в формате из TableResult данных, что позволит фронту восстановить
        ///          структуру в виде дерева
        /// </param>
        [OperationContract]
        [InWebApi]
        TableResult GetDynamicTree(int versionId, int ruleId, int finalProductId, int[] path, object[] quickParamValues, int fixedContextId, string verticalDownLinkTypes, string verticalUpLinkTypes, string horizontalLinkTypes, bool exactStructure, bool needAttributes, bool onlyPassedVersions, int mode, int options);

        /// <summary>
        /// Строит структуру с связанными объектами без связующих вхождений с учетом конфигурирования. Связью считается вхождение соответствующее одному из заданных типов связей и вход \ выход.
        /// </summary>
        /// <param name="versionId">Корневая версии. Если versionId=0 возвращается структура по всем заголовочных объектов продукта с учетом выборки структур по вариантам конфигураций</param>
        /// <param name="ruleId">Выбранный контекст конфигурирования. Если ruleId=0 выбирается активный контекст конфигурирования</param>
        /// <param name="finalProductId">Последнее изделие в выбранном контексте конфигурирования. Если finalProductId=0 возвращается структура по всем заголовочных объектов продукта с учетом выборки структур по вариантам конфигураций.</param>
        /// <param name="path">Путь к данным в прямой структуре. Если есть элементы path, то прочие параметры конфигурации игнорируются, т.к. считается, что вся нужная для работы редактора информация получена подробно с сервера вместе со структурой.
        /// Если path=0, то structure возвращается либо по всем Заголовочным объектам, либо только по одному из них с учетом выборки структур по вариантам конфигураций</param>
        /// <param name="quickParamValues">Параметры для конфигурирования</param>
        /// <param name="fixedContextId">Зафиксированный контекст конфигурирования. Если он не 0, то игнорируются все параметры кроме versionId, path</param>
        /// <param name="verticalDownLinkTypes">Фильтр по имени типа вертикальной связи вход</param>
        /// <param name="verticalUpLinkTypes">Фильтр по имени типа вертикальной связи выход</param>
        /// <param name="horizontalLinkTypes">Фильтр по имени типа горизонтальной связи</param>
        /// <param name="exactStructure">Признак точной структуры конфигурации</param>
        /// <param name="mode">Учитывать ли горизонтальные связи при построении структуры - не учитывать(=0), только по стандартным правилам(=1, boFalse), только по нестандартным правилам(=2, boTrue)</param>
        /// <param name="options">Битовая маска опций для выборки различного набора и формата данных:
        /// Bit0=0 - столбец VERTICAL_PARENT_LINK_ID в результирующем наборе содержит id прямой связи использования(сборки) структур
        ///     =1 - столбец VERTICAL_PARENT_LINK_ID в результирующем наборе содержит id составной связи использования(сборки) структур
        /// Bit1=0 - структура строится в виде дерева связей.
        ///     =1 - структура строится в виде простого плоского списка всех связанных объектов с путями к ним
        /// Bit2-0 - выбирать связь, переопределенную на любом доступном уровне конфигурации
        ///     =1 - выбирать связи только на "откомандированном" уровне конфигурации для текущего передаваемого значения ruleId.
        ///          В результирующем дереве вместо головного объекта структуры возвращается плейсхолдер - элемент, 
        ///          указывающий на объект со связью, переопределенного на "командировавшем" уровне конфигурации.
        /// Bit3-0 - в результате работы метода получается простой список объектов структуры.
        ///     =1 - кроме списка самих объектов в результат добавляется список путей от каждого объекта к головному в формате из TableResult данных, что позволит фронту восстановить структуру в виде дерева
        /// </param>
        /// <returns></returns>
        [OperationContract]
        [InWebApi]
        TableResult GetDynamicLinkedObjects(int versionId, int ruleId, int finalProductId, int[] path, object[] quickParamValues, int fixedContextId, string verticalDownLinkTypes, string verticalUpLinkTypes, string horizontalLinkTypes, bool exactStructure, int mode, int options);

        /// <summary>
        /// Создает виртуальный фиксированный контекст конфигурирования, определяемый структурой, правилом конфигурирования и конечной актуальной версией (head). Resulting data wil contain Id of virtual fixed context
        /// </summary>
        /// <param name="versionId"></param>
        /// <param name="effRuleId"></param>
        /// <param name="finalProductId"></param>
        /// <returns></returns>
        [OperationContract]
        [InWebApi]
        int SetTempFixedContext(int versionId, int effRuleId, int finalProductId);

        /// <summary>
        /// Фиксирует вхождение в фиксированном контексте конфигурирования
        /// </summary>
        /// <param name="fixedContextId"></param>
        /// <param name="linkId"></param>
        /// <param name="versionId"></param>
        [OperationContract]
        [InWebApi]
        void FixLink(int fixedContextId, int linkId, int versionId);

        /// <summary>
        /// Удаляет фиксацию вхождения в фиксированном контексте конфигурирования
        /// </summary>
        /// <param name="fixedContextId"></param>
        /// <param name="linkId"></param>
        /// <param name="versionId"></param>
        [OperationContract]
        [InWebApi]
        void UnfixLink(int fixedContextId, int linkId, int versionId);

        /// <summary>
        /// Фиксирует составное вхождение в фиксированном контексте конфигурирования
        /// </summary>
        /// <param name="fixedContextId"></param>
        /// <param name="absLinkId"></param>
        /// <param name="versionId"></param>
        [OperationContract]
        [InWebApi]
        void FixAbsLink(int fixedContextId, int absLinkId, int versionId);

        /// <summary>
        /// Удаляет фиксацию составного вхождения в фиксированном контексте конфигурирования
        /// </summary>
        /// <param name="fixedContextId"></param>
        /// <param name="absLinkId"></param>
        [OperationContract]
        [InWebApi]
        void UnfixAbsLink(int fixedContextId, int absLinkId);
        #endregion

        #region Old    

        /// <summary>
        /// Устанавливает для параметра effRule -> ruleComponent значение
        /// </summary>
        /// <param name="ruleComponentId"></param>
        /// <param name="paramType">1 - системный, 2 - связи, 3 - документа</param>
        /// <param name="paramName"></param>
        /// <param name="paramValue"></param>
        /// <param name="isAnyValue">любое значение или конкретное</param>
        /// <param name="isNoValue">исключающее или включающее</param>
        [OperationContract]
        [InWebApi]
        void SetRuleComponentParam(int ruleComponentId,
            int paramType,
            string paramName,
            string paramValue,
            bool isAnyValue,
            bool isNoValue);              

        /// <summary>
        /// Возвращает значения параметров стратегии конфигурирования
        /// </summary>
        /// <param name="ruleId"></param>
        /// <returns>Id,RuleComponentId,Type,Name,IsAnyValue,IsNoValue,Inclusion</returns>
        [OperationContract]
        [InWebApi]
        TableResult GetRuleParams(int ruleId);

        /// <summary>
        /// Если isQuickChange = false, то Удаляет параметр стратегии конфигурирования
        /// Если isQuickChange = true, то Обновляет значения по умолчанию параметра стратегии конфигурирования
        /// </summary>
        /// <param name="ruleId"></param>
        /// <param name="paramType"></param>
        /// <param name="paramName"></param>
        /// <param name="isQuickChange"></param>
        /// <param name="defaultValueType">0-нет, 1-по первому типу версий, 2-по последней версии типа</param>
        /// <param name="defaultValue">Только, если isQuickChange = true и defaultValueType = 0</param>
        [OperationContract]
        [InWebApi]
        void UpdateRuleParam(int ruleId,
            int paramType,
            string paramName,
            bool isQuickChange,
            int defaultValueType,
            string defaultValue);
       
        /// <summary>
        /// Привязывает эффективность к итии версии
        /// </summary>
        /// <param name="versionId"></param>
        /// <param name="rootVersionId"></param>
        /// <param name="effTypeId"></param>
        /// <returns>Id новой эффективности</returns>
        [OperationContract]
        int iiAddVersionEff(int versionId,
            int rootVersionId,
            int effTypeId);

        /// <summary>
        /// Удаляет привязку версии к эффективности
        /// </summary>
        /// <param name="versionId"></param>
        /// <param name="rootVersionId"></param>
        /// <param name="effId"></param>        
        [OperationContract]
        void iiDelVersionFromEff(int versionId,
            int rootVersionId,
            int effId);

        /// <summary>
        /// Устанавливает значение контекстной версии для эффективности итии 
        /// если contextVersionId = 0, то NULL
        /// иначе - для контекстного состояния и контекстного изделия
        /// </summary>
        /// <param name="versionEffId"></param>
        /// <param name="contextVersionId"></param>
        /// <param name="rootVersionId"></param>        
        [OperationContract]
        void iiSetVersionEffContext(int versionEffId,
            int contextVersionId,
            int rootVersionId);

        /// <summary>
        /// Устанавливает значение атрибута привязки версии к итии
        /// </summary>
        /// <param name="versionEffId"></param>
        /// <param name="attrName"></param>
        /// <param name="attrValue"></param>
        /// <param name="rootVersionId"></param>                
        [OperationContract]
        void iiSetVersionEffAttrValue(int versionEffId,
            string attrName,
            string attrValue,
            int rootVersionId);

        /// <summary>
        /// Удаляет значение атрибута привязки версии к итии
        /// </summary>
        /// <param name="versionEffId"></param>
        /// <param name="attrName"></param>
        /// <param name="rootVersionId"></param>        
        [OperationContract]
        void iiDelVersionEffAttrValue(int versionEffId,
            string attrName,
            int rootVersionId);

        /// <summary>
        /// versionId - versionId
        /// isDynamicStructure - 0 или 1
        /// ruleId - ruleId или NULL
        /// finalProductId - finalProductId или NULL
        /// </summary>
        /// <param name="versionId"></param>
        /// <param name="isDynamicStructure"></param>
        /// <param name="ruleId"></param>
        /// <param name="finalProductId"></param>
        [OperationContract]
        void SetVersionConfOptions(int versionId, bool isDynamicStructure, int ruleId, int finalProductId);

        /// <summary>
        /// Устанавливает значение параметра быстрого поиска для версии
        /// </summary>
        /// <param name="versionId"></param>
        /// <param name="paramType"></param>
        /// <param name="paramName"></param>
        /// <param name="paramValue"></param>
        /// <param name="isAnyValue"></param>
        [OperationContract]
        void SetVersionConfQuickParamValue(int versionId, int paramType, string paramName, string paramValue, bool isAnyValue);

        /// <summary>
        /// Возвращает вхождения или версии-вхождения по их Id
        /// Для вхождения: OccurrenceId, PRODUCT_ID, STRUCTURE_TYPE_ID, VERSION_ID, VERSION_STRUCTURE_ID, DYNAMIC, SINGLE_ROOT, VSTATE_ID, OCCURRENCE_ID, LINK_ID, LINK_TYPE_ID
        /// Для версии-вхождения:   OccurrenceId, PRODUCT_ID, STRUCTURE_TYPE_ID, VERSION_ID, VERSION_STRUCTURE_ID, DYNAMIC, SINGLE_ROOT, VSTATE_ID, OCCURRENCE_ID, APK_CODE
        /// </summary>        
        [OperationContract]
        TableResult FixVersionConfLinks(int versionId, object[] linksAndVersions);

        /// <summary>
        /// Если версия была зафиксирована в виде версии, то убирает фиксацию.
        /// Если версия была зафиксирована в виде связи использования, то убирает только соотвествующее состояние версии из записи о фиксации.
        /// Если были у связи и версии были зафиксированы, то удаляет оба состояния.
        /// </summary>
        /// <param name="versionId"></param>
        /// <param name="linksAndVersions"></param>
        [OperationContract]
        TableResult UnfixVersionConfLinks(int versionId, object[] linksAndVersions);

        /// <summary>
        /// Убирает все фиксации для конкретного объекта в заданном контексте конфигурирования
        /// </summary>
        /// <param name="versionId"></param>
        [OperationContract]
        void UnfixAllVersionConfLinks(int versionId);

        /// <summary>
        /// Возвращает все объекты, зафиксированные в визуальном контексте конфигурирования
        /// </summary>
        /// <param name="versionId"></param>
        [OperationContract]
        TableResult GetVersionConfFixedLinks(int versionId);

        /// <summary>
        /// Возвращает активный контекст конфигурирования и все зафиксированные контексты конфигурирования для версии.
        /// Возвращает контекст конфигурирования, в котором нижняя версия находится в эффективности верхней версии. Если эффективностей нет, то считается, что версия входит в возвращаемый контекст
        /// mode = 0 — Все активные
        /// mode = 1 — Не были у этой версии
        /// mode = 2 — Были у этой версии
        /// </summary>
        /// <param name="versionId"></param>
        /// <param name="mode"></param>        
        [OperationContract]
        TableResult GetVersionLinkedConfigurations(int versionId, int mode);

        /// <summary>
        /// Возвращает объекты в режиме «Объекты» или «Структура», полученные при последнем изменении выбранного в контексте конфигурирования изделия. 
        /// Приближает результат к виду динамической структуры.
        /// </summary>
        /// <param name="versionId"></param>
        /// <param name="versionConfId"></param>
        /// <param name="verticalDownLinkTypes"></param>
        /// <param name="verticalUpLinkTypes"></param>
        /// <param name="horizontalLinkTypes"></param>
        /// <param name="needAttributes"></param>
        /// <param name="onlyPassedVersions"></param>
        /// <param name="mode"></param>
        /// <param name="options"></param>
        [OperationContract]
        TableResult GetLinkedObjectsByVersionConf(int versionId, int versionConfId, string verticalDownLinkTypes, string verticalUpLinkTypes, string horizontalLinkTypes, bool needAttributes, bool onlyPassedVersions, int mode, int options);

        /// <summary>
        /// Строит структуру с связями между объектами по варианту конфигурации со всеми учетными параметрами.
        /// </summary>        
        /// <param name="versionId">Корневая версии. Если versionId=0 возвращается структура по всем заголовочных объектов продукта с учетом выборки структур по вариантам конфигураций</param>
        /// <param name="versionConfId">Зафиксированный контекст конфигурирования. Если он не 0, то игнорируются все параметры кроме versionId, path</param>
        /// <param name="ruleId">Выбранный контекст конфигурирования. Если ruleId=0 выбирается активный контекст конфигурирования</param>
        /// <param name="finalProductId">Последнее изделие в выбранном контексте конфигурирования. Если finalProductId=0 возвращается структура по всем заголовочных объектов продукта с учетом выборки структур по вариантам конфигураций</param>
        /// <param name="quickParamValues">Параметры для конфигурирования</param>        
        /// <param name="linkTypes"></param>
        /// <param name="exactStructure">Признак точной структуры конфигурации</param>
        /// <param name="includeRootRow">Нужно ли возвращать корневую версию структуры</param>
        /// <param name="onlyPassedVersions">Нужно ли возвращать только версии включенные в эффективность</param>
        /// <param name="mode">Возвращать структуру сборки или использования</param>
        /// <param name="options">Битовая маска опций для выборки различного набора и формата данных:
        /// Bit0=0 - столбец VERTICAL_PARENT_LINK_ID в результирующем наборе содержит id прямой связи использования(сборки) структур
        ///     =1 - столбец VERTICAL_PARENT_LINK_ID в результирующем наборе содержит id составной связи использования(сборки) структур
        /// Bit1=0 - столбец MODIFICATION в результирующем наборе для модувей содержит имя набора вхождений, когда набор вхождений это ActiveRow
        ///     =1 - столбец MODIFICATION в результирующем наборе для модулей содержит ActiveRowId, когда набор вхождений это ActiveRow
        /// Bit2=0 - структура строится в виде дерева связей.
        ///     =1 - структура строится в виде простого плоского списка всех связанных объектов с путями к ним
        /// Bit3-0 - выбирать связь, переопределенную на любом доступном уровне конфигурации
        ///     =1 - выбирать связи только на "откомандированном" уровне конфигурации для текущего передаваемого значения ruleId.
        ///          В результирующем дереве вместо головного объекта структуры возвращается плейсхолдер - элемент, 
        ///          указывающий на объект со связью, переопределенного на "командировавшем" уровне конфигурации.
        /// Bit4-0 - в результате работы метода получается простой список объектов структуры.
        ///     =1 - кроме списка самих объектов в результат добавляется список путей от каждого объекта к головному в формате из TableResult данных, что позволит фронту восстановить
        ///          структуру в виде дерева
        /// </param>
        [OperationContract]
        [InWebApi]
        TableResult GetDynamicFullTree(int versionId, int versionConfId, int ruleId, int finalProductId, object[] quickParamValues, string linkTypes, bool exactStructure, bool includeRootRow, bool onlyPassedVersions, int mode, int options);
        #endregion
    }
}
