namespace Welletec.Plm.AppServer.Contracts.Models
{
    /// <summary>
    /// Targets a link by LinkId, where UpdateBoAttributeValue targets an object version by
    /// VersionId; the other fields match. Value is typed object, so its runtime type depends on the
    /// attribute.
    /// </summary>
    public class UpdateBoLinkAttributeValue
    {
        /// <summary>
        /// Индекс значения, используется для значений типа массив
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// идентификатор связки
        /// </summary>
        public int LinkId { get; set; }

        /// <summary>
        /// Наименование
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Задаваемое значение
        /// </summary>
        public object Value { get; set; }

        /// <summary>
        /// Единица измерения
        /// </summary>
        public string UnitId { get; set; }

        /// <summary>
        /// Идентификатор правила привязки
        /// </summary>
        public int BindingRuleId { get; set; }

        /// <summary>
        /// Код объектной области 
        /// </summary>
        public string Location { get; set; }
    }

    /// <summary>
    /// Index and BindingRuleId are non-nullable ints, so when a sender omits them they read as 0.
    /// Index is used only for array-valued attributes.
    /// </summary>
    public class UpdateBoAttributeValue
    {
        /// <summary>
        /// Индекс значения, используется для значений типа массив
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// Идентификатор версии объекта БО
        /// </summary>
        public int VersionId { get; set; }

        /// <summary>
        /// Наименование
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Задаваемое значение
        /// </summary>
        public object Value { get; set; }

        /// <summary>
        /// Единица измерения
        /// </summary>
        public string UnitId { get; set; }

        /// <summary>
        /// Идентификатор правила привязки
        /// </summary>
        public int BindingRuleId { get; set; }

        /// <summary>
        /// Код объектной области 
        /// </summary>
        public string Location { get; set; }
    }
}
