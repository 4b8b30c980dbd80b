/*
 * Declares the WCF contract for work calendars: creating, reading, updating and deleting a
 * calendar tied to a user, managing its exception days and reading its log and the list of
 * personal calendars, with lists returned as TableResult and new ids as untyped object.
 */
using System.ServiceModel;
using Welletec.Plm.AppServer.Contracts.Core;

namespace Welletec.Plm.AppServer.Contracts.WorkFlow
{
    [ServiceContract]
    public interface ICalendarContract
    {
        [OperationContract]
        TableResult GetInfoAboutCalendar(int inIdCalendar);

        [OperationContract]
        object CreateCalendar(int inIdUser);

        [OperationContract]
        void UpdateCalendar(int inIdCalendar, sbyte inWeekTable, bool boUseBase);

        [OperationContract]
        object GetUserCalendar(int inIdUser);

        [OperationContract]
        void DeleteCalendar(int inIdCalendar);

        [OperationContract]
        TableResult GetExceptionList(int inIdCalendar);

        /// <summary>
        /// Day, month and year arrive as separate ints, so the contract itself does not check that
        /// they form a valid date.
        /// </summary>
        [OperationContract]
        object InsExceptionDay(int inIdCalendar, int inDay, int inMonth, int inYear, int inIsWorking);

        [OperationContract]
        void UpdExceptionDay(int inIdException, int inIsWorking, int inYear);

        [OperationContract]
        void DeleteExceptionDay(int inIdException);

        /// <summary>
        /// Возвращает список журналов календаря
        /// </summary>
        [OperationContract]
        TableResult GetCalendarLog(int inIdCalendar);

        [OperationContract]
        TableResult GetPersonalCalendars();
    }
}
