using System;
using System.ServiceModel;

using Welletec.Plm.AppServer.Contracts.Attributes;

namespace Welletec.Plm.AppServer.Contracts
{
    /// <summary>
    /// Contract for internal server services: user settings, the event log, state and version
    /// changes, typelists, numerators and archive queries. idsTypeAndState alternates type id and
    /// state name. For example, {123, accepted, 534, published} holds two pairs, so a well-formed
    /// array has an even length. Numerator patterns are joined by ";;". For example, two patterns A
    /// and B are sent as "A;;B", so a single pattern must not contain that sequence.
    /// GetPropertyList returns both setting lists as tab-separated text inside out object values,
    /// which the caller must split itself. iiGetLockedParents reads idsTypeAndState when inMode is
    /// 0 and inIdVersions when inMode is 1, so only the argument that matches the mode matters.
    /// </summary>
    [ServiceContract]
    public interface IInternalContract
    {
        /// <summary>
        /// Вернуть список настроек пользователя
        /// </summary>
        /// <param name="stNoLocalProperties">Настройки с флагом "не локальные" через табуляцию</param>
        /// <param name="stLocalProperties">Настройки с флагом "локальные" через табуляцию</param>
        [OperationContract]
        void GetPropertyList(out object stNoLocalProperties,
                              out object stLocalProperties);

        /// <summary>
        /// Установить параметры пользователя.
        /// </summary>
        /// <param name="stName">Имя.</param>
        /// <param name="stValue">Значение.</param>
        [OperationContract]
        void SetProperty(string stName,
                         string stValue);

        /// <summary>
        /// Получить таблицу событий
        /// </summary>
        /// <param name="dtStartTime">Начало интервала</param>
        /// <param name="dtFinishTime">Конец интервала</param>
        [OperationContract]
        TableResult GetEvents(DateTime dtStartTime, DateTime dtFinishTime);

        /// <summary>
        /// Конвентирование из устаревшего растрового в png
        /// </summary>
        /// <param name="stBMPContent"> Строка, закодированная в Base64, с контентом устаревшего растрового формата. </param>
        /// <param name="stPNGContent"> Стркоа, закодированная в Base64, с контентом результирующего PNG формата. </param>
        /// <param name="inBGColor"> Цвет фона результирующего растрового изображения. </param>
        [OperationContract]
        void BMPToPNG(string stBMPContent, out object stPNGContent, int inBGColor);

        /// <summary>
        /// Запись в журнал
        /// </summary>
        /// <param name="inIdVersion">ИД версии</param>
        /// <param name="inOpCode">Код опирации</param>
        /// <param name="stComments">Комментарий</param>
        [OperationContract]
        void WriteLog(int inIdVersion, int inOpCode, string stComments);

        /// <summary>
        /// Изменить состояние объекта
        /// </summary>
        /// <param name="IdChange">ИД изменения</param>
        /// <param name="idOldVersion">ИД версии</param>
        /// <param name="oldVersionState">Текущее состояние версии</param>
        [OperationContract]
        void iiChangeStates(int IdChange, int idOldVersion, string oldVersionState);

        /// <summary>
        /// Сформировать новую версию по состоянию ИО по связям определённого типа.
        /// </summary>
        /// <param name="idsTypeAndState"> ИДы типов и их состояний. Чередуются через запятую. Пример: (123, accepted, 534, published, 5645, industrialized) </param>
        /// <param name="IdChange">ИД изменения</param>
        /// <param name="idOldVersion">ИД версии</param>
        /// <param name="idNewVersion">ИД новой версии</param>
        /// <param name="excludeLinks">Исключенные виды связей</param>
        /// <param name="IsReverse">Если истина - версии, связанные с <paramref name="idOldVersion"/>, иначе - <paramref name="idOldVersion"/> связана с версиями. </param>
        [OperationContract]
        void iiChangeVersions(object[] idsTypeAndState, int IdChange, int idOldVersion, int idNewVersion, string excludeLinks, bool IsReverse);

        /// <summary>
        /// Получить связанные версии, в виде таблицы имьбо массива ИДов.
        /// </summary>
        /// <param name="idsTypeAndState"> ИДы типов и их состояний. Пример: (123, accepted, 534, published, 5645, industrialized) </param>
        /// <param name="IdChange">ИД изменения</param>
        /// <param name="inIdVersions">Массив ИДов версий</param>
        /// <param name="excludeLinks"> Не определяться связями указанных типов. </param>
        /// <param name="inMode"> Режим: 0 - ИДы типов и состояний, 1 - массив ИД версий. </param>
        [OperationContract]
        TableResult iiGetLockedParents(object[] idsTypeAndState, int IdChange, int[] inIdVersions, string excludeLinks, int inMode);

        /// <summary>
        /// Отменить состояние объекта
        /// </summary>
        /// <param name="IdChange">ИД изменения</param>
        /// <param name="idOldVersion">ИД старой версии</param>
        /// <param name="idNewVersion">ИД новой версии</param>
        [OperationContract]
        void iiCancelState(int IdChange, int idOldVersion, int idNewVersion);

        /// <summary>
        /// Сохранить типовую конфигурацию
        /// </summary>
        /// <param name="typelist">Серилизованная типовая конфигурация</param>
        /// <param name="TypeKind">Тип(1 - конструкторская,2 - технологическая,3 - документация,4 - Справочники,5 - Нормативная)</param>
        [OperationContract]
        void iiSaveTypelist(string typelist, int TypeKind);

        /// <summary>
        /// Получить типовую конфигурацию
        /// </summary>
        [OperationContract]
        TableResult iiGetTypelist();

        /// <summary>
        /// Создать виртуальную папку пользователя
        /// </summary>
        /// <param name="folderType">Индекс типа виртуальной папки (0-58)</param>
        /// <param name="linkType">Индекс типа связи</param>
        /// <param name="folderName">Имя папки</param>
        /// <param name="findPattern">Значение поля, обозначающего свойство папки для употребления в pattern</param>
        /// <param name="expandAction">Билдер для генерации pattern</param>
        /// <param name="serviceLabel">Название сервиса, осуществляющего загрузку содержимого папки</param>
        /// <param name="isProject"> Истина, если папка является проектом, иначе ложь </param>
        /// <param name="idParent">Родительская папка для папки</param>
        [OperationContract]
        TableResult iiCreateVirtualTool(string folderType, string linkType, string folderName, object findPattern, string expandAction, string serviceLabel, int isProject, int idParent);

        /// <summary>
        /// Очистить типовую конфигурацию
        /// </summary>
        [OperationContract]
        void iiClearTypelist();

        /// <summary>
        /// Создать нумератор
        /// </summary>
        /// <param name="numeratorName"> Имя нумератора </param>
        /// <param name="numeratorPatterns"> Паттерны нумератора, разделённые ";;" </param>
        /// <param name="incStep"> Шаг нумератора </param>
        /// <returns></returns>
        [OperationContract]
        int iiCreateNumerator(string numeratorName, string numeratorPatterns, int incStep);

        /// <summary>
        /// Получить следующее значение нумератора(в таблице инкремента)
        /// </summary>
        /// <param name="idNumerator"> Идентификатор нумератора </param>
        [OperationContract]
        int iiNumeratorGetNextValue(int idNumerator);

        /// <summary>
        /// Получить свойства нумератора по его идентификатору
        /// </summary>
        /// <param name="idNumerator"> Идентификатор нумератора </param>
        [OperationContract]
        TableResult iiGetNumeratorProps(int idNumerator);

        /// <summary>
        /// Удалить нумератор
        /// </summary>
        /// <param name="idNumerator"> Идентификатор нумератора </param>
        [OperationContract]
        void iiDropNumerator(int idNumerator);

        /// <summary>
        /// Обновить свойства нумератора
        /// </summary>
        /// <param name="idNumerator"> Идентификатор нумератора. Задаётся отрицательным чтобы обновить дефолтные данные.</param>
        /// <param name="numeratorName"> Имя нумератора </param>
        /// <param name="numeratorPatterns"> Паттерны нумератора, разделённые ";;" </param>
        /// <param name="incStep"> Шаг нумератора </param>
        [OperationContract]
        void iiUpdateNumerator(int idNumerator, string numeratorName, string numeratorPatterns, int incStep);

        /// <summary>
        /// Вернуть данные запроса к архиву
        /// </summary>
        /// <param name="id">Id запроса</param>
        [OperationContract]
        TableResult ArchivePrintRequest(int id);

        /// <summary>
        /// Командный поиск объекта в архиве
        /// </summary>
        /// <param name="pattern">Паттерн команды</param>
        [OperationContract]
        TableResult ArchiveFindObjects(string pattern);

        /// <summary>
        /// Получить значения атрибутов
        /// </summary>
        /// <param name="objects">id объектов, разделённые запятыми</param>
        /// <param name="pattern">Командный паттерн, возвращающий id атрибутов, разделённые запятыми</param>
        [OperationContract]
        TableResult ArchiveGetAttrImageValues(string objects, string pattern);

        /// <summary>
        /// Устанавливает родительскую версию
        /// </summary>
        /// <param name="parentId">Id родителя</param>
        /// <param name="childId">Id потомка</param>
        [OperationContract]
        void SetParentVersion(int parentId, int childId);

        /// <summary>
        /// Получить текущее значение счётсчика для атрибута
        /// </summary>
        /// <param name="typeNames">Имена типов</param>
        /// <param name="keyAttrMask">Ключ по которому следует искать счётчик</param>
        /// <param name="order">Порядок</param>
        [OperationContract]
        [InWebApi]
        int GetKeyAttrCurrentCounter(string typeNames, string keyAttrMask, string order);

        /// <summary>
        /// Получить текущее значение счётсчика для атрибута
        /// </summary>
        /// <param name="attrId">Id атрибута</param>
        /// <param name="typeNames">Имена типов</param>
        /// <param name="attrMask">Маска значения счётчика</param>
        /// <param name="order">Порядок</param>
        [OperationContract]
        int GetAttrCurrentCounter(int attrId, string typeNames, string attrMask, string order);
    }
}
