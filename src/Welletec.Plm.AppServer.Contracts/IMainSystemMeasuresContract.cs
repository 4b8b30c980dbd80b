using System.ServiceModel;

namespace Welletec.Plm.AppServer.Contracts
{
    /// <summary>
    /// Работа с единицами измерения
    /// </summary>
    [ServiceContract]
    public interface IMainSystemMeasuresContract
    {
        /// <summary>
        /// Получить данные по отдельной единице измерения
        /// </summary>
        /// <param name="unitId">Идентификатор единицы измерения</param>
        [OperationContract(Name = "MainSystem_GetUnit")]
        TableResult GetUnit(string unitId);

        /// <summary>
        /// Получить полные данные по всем единицам измерений
        /// </summary>
        [OperationContract(Name = "MainSystem_GetUnits")]
        TableResult GetUnits();

        /// <summary>
        /// Получить данные по всем единицам измерения с соответствующим обозначением
        /// </summary>
        /// <param name="designation">Обозначение искомых единиц измерения</param>
        [OperationContract(Name = "MainSystem_GetUnitsByDesignation")]
        TableResult GetUnitsByDesignation(string designation);

        /// <summary>
        /// Конвертировать значение из одной единицы измерения в другую все единицы измерения
        /// </summary>
        /// <param name="unitIdFrom">Идентификатор исходной единицы измерения</param>
        /// <param name="unitIdTo">Идентификатор желаемой единицы измерения</param>
        /// <param name="value">Конвертируемое значение</param>
        [OperationContract(Name = "MainSystem_ConvertUnitTo")]
        object ConvertUnitTo(string unitIdFrom, string unitIdTo, double value);
    }
}
