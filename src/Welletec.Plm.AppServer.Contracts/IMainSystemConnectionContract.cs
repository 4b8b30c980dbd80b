using System.ServiceModel;

using Welletec.Plm.AppServer.Contracts.Attributes;
using Welletec.Plm.AppServer.Contracts.Core;
using Welletec.Plm.AppServer.Contracts.Models;

namespace Welletec.Plm.AppServer.Contracts
{
    /// <summary>
    /// Работа с соединением
    /// </summary>
    [ServiceContract]
    public interface IMainSystemConnectionContract
    {
        /// <summary>
        /// Получить список устанавливаемых соединений
		/// Значения входных и/или выходных аргументов метода не сериализуются в словарь передачи по сети,
		/// а должны быть явно успешно прочитаны по ходу вызова ExecuteReaderImpersonate.
        /// </summary>
        /// <param name="errCode"> Код ошибки </param>
        /// <param name="errMsg"> Сообщение об ошибке</param>
        [OperationContract]
        [InWebApi]
        [ComExportErrorParameters("errCode", "errMsg")]
        object GetDBList(ref object errCode, ref object errMsg);

        /// <summary>
        /// Подключиться к базе данных с единственной учетной записью, имя пользователя которой есть имя базы данных.
        /// Для работы с IIS
		/// Значения входных и/или выходных аргументов метода не сериализуются в словарь передачи по сети,
		/// а должны быть явно успешно прочитаны по ходу вызова ExecuteReaderImpersonate.
		/// </summary>
		/// <param name="stDBName"> Имя базы данных для подключения </param>
        /// <returns>Информацию о созданном контексте (пара: идентификатор, токен)</returns>
		/// <returns>null, если контекст не создан и передана непустая ошибка</returns>
        [OperationContract]
        [InWebApi]
        [ComExportComPlusImpersonate]
        object ConnectToDB(string stDBName);

        /// <summary>
        /// Сменить текущую базу для имперсонируемой учётной записи.
		/// Значения входных и/или выходных аргументов метода не сериализуются в словарь передачи по сети,
		/// а должны быть явно успешно прочитаны по ходу вызова ExecuteReaderImpersonate.
        /// </summary>
        /// <param name="stDBName"> Составленное специальным образом имя базы:
        ///                             "&lt;название БД&gt;#Облачный сервер#&lt;токен&gt;#"
        ///                             Или просто имя БД, если подключено в клиент-серверном режиме. </param>
        /// <returns></returns>
        [OperationContract]
        object ChangeDB(string stDBName);

        /// <summary>
        /// Подключиться к базе данных с указанными пользователем и паролем.
		/// Значения входных и/или выходных аргументов метода не сериализуются в словарь передачи по сети,
		/// а должны быть явно успешно прочитаны по ходу вызова ExecuteReaderImpersonate.
		/// </summary>
		/// <param name="stDBName">Имя базы данных для подключения</param>
		/// <returns>Информацию о созданном контексте (пара: идентификатор, токен)</returns>
		/// <returns>null, если контекст не создан и передана непустая ошибка</returns>
        /// <param name="stUser">Логин пользователя</param>
        /// <param name="stPassword">Пароль пользователя</param>
        [OperationContract]
        [InWebApi]
        [ComExportComPlusImpersonate]
        object ConnectToDBEx(string stDBName, string stUser, string stPassword);

        /// <summary>
        /// Подключиться к базе данных с указанными пользователем и паролем.
		/// Значения входных и/или выходных аргументов метода не сериализуются в словарь передачи по сети,
		/// а должны быть явно успешно прочитаны по ходу вызова ExecuteReaderImpersonate.
		/// </summary>
		/// <param name="stDBName">Имя базы данных для подключения</param>
		/// <returns>Информацию о созданном контексте (пара: идентификатор, токен)</returns>
		/// <returns>null, если контекст не создан и передана непустая ошибка</returns>
        /// <param name="stUser">Логин пользователя</param>
        /// <param name="stPassword">Пароль пользователя</param>
        /// <param name="stImpersonatedUser">Запускающий пользователь</param>
        [OperationContract]
        object ConnectToDBAsUser(string stDBName, string stUser, string stPassword, string stImpersonatedUser);

        /// <summary>
        /// Создание соединения на основе проверенного тикета аутентификации
        /// </summary>
        /// <param name="ticket">Проверенный тикет аутентификации</param>
        [OperationContract]
        void ConnectToDBAuthTicket(byte[] ticket);

        /// <summary>
        /// Получить версию сервера БД
        /// </summary>
        /// <returns>Версия</returns>
        [OperationContract]
        object CheckDBVersion();

        /// <summary>
        /// Импресонируем ли мы
        /// </summary>
        /// <returns>да/нет</returns>
        object Impersonate
        {
            // A property accessor marked OperationContract is a method named get_ plus the
            // property name, and that method name becomes the operation name. Renaming the
            // property therefore renames the operation on the wire. Like several other properties
            // here, it returns object, so callers must convert the value themselves.
            [OperationContract]
            get;
        }

        /// <summary>
        /// Текущая БД
        /// </summary>
        /// <returns>Имя БД</returns>
        object CurrentBase
        {
            // This is read back as a separate call. It holds the base chosen through ConnectToDB,
            // ConnectToDBEx, ConnectToDBAsUser or ChangeDB.
            [OperationContract]
            get;
        }

        /// <summary>
        /// Установить формат даты/времени
        /// </summary>
        /// <param name="stFormat">Формат</param>
        [OperationContract]
        void SetFormat(string stFormat);

        /// <summary>
        /// Установить использование юникода в БД
        /// </summary>
        /// <param name="isUnicode">нужен ли юникод</param>
        [OperationContract]
        void SetUnicode(bool isUnicode);

        /// <summary>
        /// Текущий формат даты/времени
        /// </summary>
        object CurrentFormat
        {
            // This reads back the value last set through SetFormat. It is returned as object, so
            // callers must convert it.
            [OperationContract]
            get;
        }

        /// <summary>
        /// Использование юникода в БД
        /// </summary>
        bool IsUnicode
        {
            // This reads back the flag set through SetUnicode. Unlike most properties here it is
            // typed bool.
            [OperationContract]
            get;
        }

        /// <summary>
        /// Текущий пользователь
        /// </summary>
        /// <returns>Имя пользователя</returns>
        object CurrentUser
        {
            [OperationContract]
            get;
        }

        /// <summary>
        /// Получить идентифкатор сессии
        /// </summary>
        string CurrentSession
        {
            // This is typed string, unlike the object pair that ConnectToDB returns for a new
            // context.
            [OperationContract]
            get;
        }

        /// <summary>
        /// Получить адрес сервера.
        /// </summary>
        string CurrentServerAddress
        {
            // ComExportIgnore sits on the accessor itself, because the accessor is the method that
            // becomes the operation.
            [ComExportIgnore]
            [OperationContract]
            get;
        }

        /// <summary>
        /// Текущая версия программного обеспечения
        /// </summary>
        object ApplicationVersion
        {
            [OperationContract]
            get;
        }

        /// <summary>
        /// Путь к библиотекам
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        object GetLayoutPath();

        /// <summary>
        /// Текущий тип сервера БД
        /// </summary>
        object CurrentDBMS
        {
            // The InWebApi tag is placed on the get accessor, so it applies to the operation
            // generated from it.
            [OperationContract]
            [InWebApi]
            get;
        }

        /// <summary>
        /// Тип сервера БД
        /// </summary>
        /// <param name="stDBName">Имя базы данных</param>
        /// <returns>Тип сервера БД</returns>
        [OperationContract]
        object GetDBMSKind(string stDBName);

        /// <summary>
        /// Версия системы
        /// </summary>
        string VersionInfo
        {
            [OperationContract]
            get;
        }

        /// <summary>
        /// Путь к библиотекам шаблонов
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        object GetTemplatePath();

        /// <summary>
        /// Установить режим работы
        /// </summary>
        /// <param name="stMode">Режим</param>
        /// <param name="boEnabled">Состояние</param>
        [OperationContract]
        void SetWorkMode(string stMode, bool boEnabled);

        /// <summary>
        /// Получить следующую порцию данных из пакета
        /// </summary>
        [OperationContract]
        TableResult GetNextPacket();

        /// <summary>
        /// This has no setter, so clients can only read it. It is typed object.
        /// </summary>
        object IsRemainedData
        {
            [OperationContract]
            get;
        }

        /// <summary>
        /// Является ли текущий пользователь администратором
        /// </summary>
        object IsAdmin
        {
            // The getter is an operation in its own right and is also tagged InWebApi.
            [OperationContract]
            [InWebApi]
            get;
        }

        /// <summary>
        /// Начать работу
        /// </summary>
        [OperationContract]
        void StartWork();

        /// <summary>
        /// Состояние обработки событий
        /// </summary>
        int EventProcessingState
        {
            // Both accessors carry OperationContract, so reading and writing are two separate
            // operations, get_EventProcessingState and set_EventProcessingState. A client that
            // reads and then writes makes two round trips, and nothing in the contract makes that
            // pair atomic.
            [OperationContract]
            get;
            [OperationContract]
            set;
        }


        /// <summary>
        /// Получить адресное имя (netbios имя) сервера
        /// </summary>
        string AppServerName
        {
            // Together with AppServerDomainName, this gives two separate names for the server.
            // Each is fetched by its own call.
            [OperationContract]
            [InWebApi]
            get;
        }

        /// <summary>
        /// Получить доменное имя сервера
        /// </summary>
        string AppServerDomainName
        {
            [OperationContract]
            [InWebApi]
            get;
        }

        /// <summary>
        /// Получить параметры соединения
        /// </summary>
        [OperationContract]
        TableResult GetConnectionOptions();

        /// <summary>
        /// Получить список сессий
        /// </summary>
        [OperationContract]
        TableResult GetSessionsInfo();

        /// <summary>
        /// Получить список подключений к серверу БД
		/// Значения входных и/или выходных аргументов метода не сериализуются в словарь передачи по сети,
		/// а должны быть явно успешно прочитаны по ходу вызова ExecuteReaderImpersonate.
        /// </summary>
        [OperationContract]
        object GetDbList2();

        /// <summary>
        /// Получить состояние сервера
        /// </summary>
        [OperationContract]
        [InWebApi]
        string GetServerStatus();

        /// <summary>
        /// Закрыть текущую сессию
        /// </summary>
        [OperationContract]
        [InWebApi]
        [ComExportIgnore]
        void CloseSession();

        /// <summary>
        /// Клонировать / создать новую сессию с тумя же параметрами
        /// </summary>
        /// <returns>Токен новой сессии</returns>
        [OperationContract]
        [InWebApi]
        string CloneSession();


        /// <summary>
        /// Позволяет суперпользователю выполнять методы от имени пользователей без ввода их пароля.
        ///
		/// Значения входных и/или выходных аргументов метода не сериализуются в словарь передачи по сети,
		/// а должны быть явно успешно прочитаны по ходу вызова ExecuteReaderImpersonate.
		/// </summary>
		/// <param name="username">Имя пользователя без идентификатора сервера</param>
		/// <returns>Newly created auth ticket.</returns>
        [OperationContract]
        [InWebApi]
        [ComExportIgnore]
        string ImpersonateAs(string username);

        /// <summary>
        /// Очистить кэш пулов закэшированных подключений к БД.
        /// </summary>
        [OperationContract]
        [InWebApi]
        [ComExportIgnore]
        void ClearAllPools();
    }
}
