/*
 * Service contract for calendars and their exception days. CreateCalendar and GetUserCalendar take
 * a user id, and the other calendar calls take the calendar id. InsExceptionDay adds a day to a
 * calendar, given as separate day, month and year ints. UpdExceptionDay and DeleteExceptionDay
 * then address that day by its own exception id.
 */
using System.ServiceModel;
using Welletec.Plm.AppServer.Contracts.Attributes;

namespace Welletec.Plm.AppServer.Contracts.ConfigServer
{
	[ServiceContract]
	public interface ICalendarContract
	{
		/// <summary>
		/// Each operation is published under an explicit Config_-prefixed Name. The wire name stays
		/// the same if the C# method is renamed, but changing a Name string breaks existing
		/// clients.
		/// </summary>
		[InWebApi]
		[OperationContract(Name = "Config_CreateCalendar")]
		object CreateCalendar(int inIdUser);

		[InWebApi]
		[OperationContract(Name = "Config_UpdateCalendar")]
		void UpdateCalendar(int inIdCalendar, sbyte inWeekTable, bool boUseBase);

		[InWebApi]
		[OperationContract(Name = "Config_DeleteCalendar")]
		void DeleteCalendar(int inIdCalendar);

		[InWebApi]
		[OperationContract(Name = "Config_GetUserCalendar")]
		object GetUserCalendar(int inIdUser);

		[InWebApi]
		[OperationContract(Name = "Config_GetInfoAboutCalendar")]
		TableResult GetInfoAboutCalendar(int inIdCalendar);

		[InWebApi]
		[OperationContract(Name = "Config_GetCalendarLog")]
		TableResult GetCalendarLog(int inIdCalendar);

		[InWebApi]
		[OperationContract(Name = "Config_InsExceptionDay")]
		object InsExceptionDay(int inIdCalendar, int inDay, int inMonth, int inYear, int isWorking);

		[InWebApi]
		[OperationContract(Name = "Config_UpdExceptionDay")]
		void UpdExceptionDay(int inIdException, int inIsWorking, int inYear);

		[InWebApi]
		[OperationContract(Name = "Config_DeleteExceptionDay")]
		void DeleteExceptionDay(int inIdException);

		[InWebApi]
		[OperationContract(Name = "Config_GetExceptionList")]
		TableResult GetExceptionList(int inIdCalendar);
	}
}
