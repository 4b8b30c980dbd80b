using Welletec.Plm.AppServer.Contracts.Core;
using System.ServiceModel;

namespace Welletec.Plm.AppServer.Contracts.WorkFlow {

    /// <summary>
    /// Методы управления атоматическими операциями.
    /// </summary>
    [ServiceContract]
    public interface IAutoOperationContract {

        /// <summary>
        /// Добавление параметров для операции
        /// </summary>
        /// <param name="inIdOper">[in] Идентификатор автоматической операции</param>
        /// <param name="stParams">[in] Строка с формальными параметрами операции</param>
        [OperationContract]
        void AddOperParams(int inIdOper, [ComExportByRef] object stParams);

        /// <summary>
        /// Удалить автоматическую операцию.
        /// Если операция была привязана операция к операции "Заказ отчета", то она удаляется тоже.
        /// </summary>
        /// <param name="inIdAutoOp">[in] Идентификатор автоматической операции</param>
        [OperationContract]
        void DeleteAutoOperation(int inIdAutoOp);

        /// <summary>
        /// Получить список автоматических операций 
        /// </summary>
        /// <param name="inRegime">[in] Режим выборки (определяется константами, которые перечислены ниже)
        /// 0 - выбираются все записи таблицы, не зависимо от значения поля PROC
        /// 1 - выбираются записи, для которых PROC = 1</param>
        /// <returns>
        /// Коллекция кортежей: идентификатор автоматической операци, 
        /// доступность автоматической операции для пользователя, 
        /// имя автоматической операции
        /// </returns>
        [OperationContract]
        TableResult GetAutoOperationList(int inRegime);

        /// <summary>
        /// vaIdOper is ref object, so the call can replace the caller's value and null may be
        /// passed in. stScript is marked ComExportByRef, like stParams in AddOperParams. Access and
        /// system flags are ints, as in SetOperAccessible, rather than bool.
        /// </summary>
        [OperationContract]
        void InsUpdAutoOperation(string stName, int inType, int inIsAccess,
                             int inIsSystem, [ComExportByRef] object stScript,
                             ref object vaIdOper);

        /// <summary>
        /// Установка доступности автоматических операций для текущего пользователя
        /// </summary>
        /// <param name="inIdOper">[in] Идентификатор автоматической операции</param>
        /// <param name="inIsAccess">[in] Доступность автоматической операции для пользователя</param>
        [OperationContract]
        void SetOperAccessible(int inIdOper, int inIsAccess);

        /// <summary>
        /// Вернуть "описание для таблички".
        /// 0: ID автоматической операции
        /// 1: Доступность автоматической операции для текущего пользователя
        /// 2: Признак системной операции
        /// 3: Имя автоматической операции
        /// </summary>
        [OperationContract]
        TableResult GetOperDescrTBPList(int operDescrId);
    }
}
