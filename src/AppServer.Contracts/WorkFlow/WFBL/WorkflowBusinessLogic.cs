using System;
using Welletec.Plm.AppServer.Contracts;
using AppServer.Contracts.Enums.Workflow;

namespace AppServer.Contracts.WorkFlow.WFBL
{
    public interface IWorkflowBusinessLogic
    {
        /// <summary>
        /// Добавить документ в маршрут.
        /// </summary>
        /// <param name="routeId">ID маршрута.</param>
        /// <param name="docId">ID документа, добавляемого в маршрут.</param>
        /// <param name="parentDocId">ID родительского документа, добавляемого в маршрут.</param>
        void AddBPDocument(int routeId, int docId, int parentDocId);

        /// <summary>
        /// Добавить документы в маршрут.
        /// </summary>
        /// <param name="routeId">ID маршрута.</param>
        /// <param name="docs">Массив кортежей (ID_документа, ID_родительского_документа).</param>
        TableResult AddBPDocuments(int routeId, (int id, int? parentId)[] docs);

        /// <summary>
        /// Добавление исполнителя многозадачного подпроцесса. 
        /// </summary>
        /// <param name="stageId">
        /// Идентификатор задания (подпроцесса/этапа маршрута), для которого устанавливается исполнитель.
        /// В случае если подпроцесс имеет тип, отличный от многозадачного, то возвращается ошибка.
        /// </param>
        /// <param name="userId">Идентификатор сотрудника ответственного за выполнение этапа.</param>
        /// <param name="postId">
        /// Идентификатор должности ответственного за выполнение этапа.
        /// В случае если пользователь и должность оба заданы или оба равны NULL, то возвращается ошибка.
        /// </param> 
        int AddMultiTaskWorker(int stageId, int? userId, int? postId, int? signRoleId);

        /// <summary>
        /// Добавление исполнителя многозадачного подпроцесса.
        /// </summary>
        /// <param name="stageId">
        /// Идентификатор задания (подпроцесса/этапа маршрута), для которого устанавливается исполнитель.
        /// В случае если подпроцесс имеет тип, отличный от многозадачного, то возвращается ошибка.
        /// </param>
        /// <param name="userId">Идентификатор сотрудника ответственного за выполнение этапа.</param>
        /// <param name="postId">
        /// Идентификатор должности ответственного за выполнение этапа.
        /// В случае если пользователь и должность оба заданы или оба равны NULL, то возвращается ошибка.
        /// </param>
        /// <param name="checkAppointWorkers">
        /// Указывает, нужно ли проверять соответствие задачи на выполнение роли "Исполнитель шаблона".
        /// Если значение параметра равно 1 - проверяется, 0 - нет.
        /// </param>
        int AddMultiTaskWorker2(int stageId, int? userId, int? postId, int? signRoleId, bool checkAppointWorkers,
            bool checkSignRole, int? groupId);

        ///<summary>
        ///Связка объекта с заданием. 
        ///</summary>
        ///<param name="stageId">Идентификатор задания (подпроцесса/этапа модели), которое устанавливается связь с данным объектом.</param>
        ///<param name="objectId">Идентификатор объекта с которым устанавливается связь.</param>
        ///<param name="parentObjectId">Идентификатор объекта основы к которому привязан объект.</param>
        ///<param name="flags">Дополнительные параметры.</param>
        void AddStageDocument(int stageId, int objectId, int parentObjectId, WorkflowCheckFlags flags);

        /// <summary>
        /// Создание переменных этапа для указанных документов. 
        /// </summary>
        /// <param name="stageId">Идентификатор задания (подпроцесса/этапа модели), для которого создаются переменные.</param>
        /// <param name="objs">Переменные документов для создания (ID документа, ID родительского документа).</param>
        /// <param name="flags">Дополнительные опции.</param>
        TableResult AddStageDocuments(int stageId, (int id, int? parentId)[] objs, WorkflowCheckFlags flags);

        /// <summary>
        ///Привязка маршрута к этапу (рег. №18271).
        /// </summary>
        ///<param name="routeId">Идентификатор маршрута.</param>
        ///<param name="stageId">Идентификатор этапа.</param>
        void AttachBProcIntoStage(int stageId, int routeId);

        /// <summary>
        /// Внутренний метод - Контроль аудита маршрутов.
        /// </summary>
        void AuditingTask();

        /// <summary>
        /// Создать новый маршрут из хранимой процедуры. 
        /// </summary>
        /// <param name="dbName">Имя базы данных.</param>
        /// <param name="objectId">ID объекта.</param>
        /// <param name="routeName">Название нового маршрута.</param>
        int CreateNewProcess(string dbName, int objectId, string routeName);

        /// <summary>
        /// Создать маршрут на основании типового маршрута. 
        /// </summary>
        /// <param name="dbName">Имя базы данных.</param>
        /// <param name="objectId">ID объекта маршрута.</param>
        /// <param name="routeName">Имя маршрута.</param>
        /// <param name="typicalRouteId">ID типового маршрута.</param>
        /// <returns>ID созданного маршрута.</returns>
        int CreateNewProcessBy(string dbName, int objectId, string routeName, int typicalRouteId);

        /// <summary>
        /// Удаление связок маршрута с объектами. 
        /// </summary>
        /// <param name="routeId">Идентификатор маршрута.</param>
        /// <param name="docId">Идентификатор объекта.</param>
        void DelBPDocument(int routeId, int docId);

        /// <summary>
        /// Удаление процесса по его идентификатору.
        /// </summary>
        /// <param name="routeId">идентификатор процесса.</param>
        void DeleteProcess(int routeId);

        /// <summary>
        /// Удаление участника многозадачного подпроцесса. 
        /// </summary>
        /// <param name="workerId">
        /// Идентификатор участника многозадачного подпроцесса.
        /// При этом участник должен быть связан с активным многозадачным подпроцессом.
        /// </param>
        void DelMultiTaskWorker(int workerId);

        ///<summary>
        ///Удаление связки объекта с заданием. 
        ///</summary>
        ///<param name="stageId">Идентификатор задания (подпроцесса/этапа модели), которое устанавливается связь с данным объектом.</param>
        ///<param name="objectId">Идентификатор объекта с которым устанавливается связь.</param>
        /// <param name="flags">Дополнительные параметры.</param>
        void DelStageDocument(int stageId, int objectId, WorkflowCheckFlags flags);

        ///<summary>
        ///Отвязка маршрута от этапа (рег. №18271).
        /// </summary>
        ///<param name="routeId">Идентификатор маршрута.</param>
        ///<param name="stageId">Идентификатор этапа.</param>
        void DetachBProcFromStage(int stageId, int routeId);

        /// <summary>
        /// Функция автоматически выполняет проверку результата выполнения автоматической операции. 
        /// </summary>
        /// <param name="routeId">Идентификатор выполняемого процесса.</param>
        /// <param name="operationId">Идентификатор выполняемой автоматической операции.</param>
        /// <returns>Результат выполнения операции: true - успешное, false - неуспешное.</returns>
        bool ExecuteAutoOperation(int routeId, int operationId);

        /// <summary>
        /// Функция автоматически выполняет автоматическую параллельную операцию возврата. 
        /// </summary>
        /// <param name="routeId">Идентификатор выполняемого процесса.</param>
        /// <param name="firstStageId">Переход через открытую параллельную операцию илевого этапа.</param>
        /// <param name="secondStageId">Переход через закрытую параллельную операцию правого выполняемого этапа.</param>
        /// <returns>Результат выполнения операций: true - успешное, false - неуспешное.</returns>
        bool ExecuteAutoOperationOnReturnLine(int routeId, int firstStageId, int secondStageId);

        /// <summary>
        /// Функция автоматически выполняет автоматическую операцию условия. 
        /// </summary>
        /// <param name="routeId">Идентификатор выполняемого процесса.</param>
        /// <param name="operationId">Идентификатор выполняемой автоматической операции.</param>
        bool ExecuteCondition(int routeId, int operationId);

        /// <summary>
        /// Добавление/Обновление задания \ этапа в Маршруте процесса.
        /// </summary>
        /// <param name="taskText">Описание задания.</param>
        /// <param name="criticalTerm">Контрольный срок выполнения задания.</param>
        /// <param name="datePlan">Плановая дата завершения выполнения задания.</param>
        /// <param name="postId">Идентификатор должности.</param>
        /// <param name="userId">Идентификатор сотрудника.</param>
        /// <param name="routeId">Идентификатор бизнес-процесса.</param>
        /// <param name="canTransform">Возможность трансформировать этап в подпроцесс.</param>
        /// <param name="stageId">Идентификатор этапа.</param>
        /// <param name="timeConstraint">Лимит времени выполнения этапа.</param>
        /// <param name="fromBPStart">Вариант расчета контрольного срока.</param>
        /// <param name="userGroupId">Идентификатор группы.</param>
        void InsUpdStageIntoBP(string taskText, int? criticalTerm, DateTime? datePlan, bool? canControl, bool? isActive,
            int? postId, int? userId, int? routeId, bool? canTransform, ref int? stageId, int? timeConstraint,
            LimitPointTypes? fromBPStart, int? userGroupId);

        /// <summary>
        /// Производит инициализацию и запуск контроля сроков выполнения 
        /// этапов, всех активных подпроцессов и маршрутов процессов.
        /// </summary>
        void MonitoringTaskWait();

        /// <summary>
        /// Обрабатывает запрос на возврат объекта между двумя исполняющимися процессами 
        /// с сохранением соотношения исполняющихся этапов и choice линий между этими этапами.
        /// </summary>
        /// <param name="routeId">Идентификатор процесса нижнего по иерархии, в котором содержится возвращаемый документ.</param>
        /// <param name="firstItemId">Идентификатор этапа, с которого выполняется возврат.</param>
        /// <param name="secondItemId">Идентификатор этапа, на который выполняется возврат.</param>
        /// <param name="stagesOnPath">SysCode этапов, которые необходимо вернуть, перечисленные через запятую.</param>
        /// <param name="comment">Комментарий к данному возврату. </param>
        void RollBackStages(int routeId, int firstItemId, int secondItemId, string stagesOnPath, string comment);

        /// <summary>
        /// Отправка сообщения об этапе. 
        /// </summary>
        /// <param name="stageId">Идентификатор этапа.</param> 
        /// <param name="type">Тип сообщения.</param> 
        /// <param name="comment"> Текст сообщения.</param>  
        void SendStageAutoMessage(int stageId, WorkflowAutoMessageTypes type, string comment);

        /// <summary>
        /// Изменяет состояние записи.
        /// </summary>
        /// <param name="itemId">Идентификатор записи.</param>
        /// <param name="state">Состояние записи.</param>
        /// <param name="flags">Внутренние флаги.</param>
        void SetItemState(int itemId, int state, int flags);

        /// <summary>
        /// Установка решения для участника многозадачного подпроцесса. 
        /// </summary>
        /// <param name="workerId">
        /// Идентификатор участника многозадачного подпроцесса.
        /// При этом участник должен быть связан с активным многозадачным подпроцессом.
        /// </param>
        /// <param name="decision"> 
        /// Тип решения участника: 
        /// 1 - выполнил,
        /// 2 - не выполнил;
        /// 
        /// В случае если тип решения отличен от значений указанных выше, 
        /// то возникает ошибка с идентификатором: 901080.
        ///    
        ///</param>
        /// <param name="comment">Комментарий. Этот параметр обязателен для типа решения "2".</param>
        void SetMultiTaskWorkerDecision(int workerId, int decision, string comment = "");

        /// <summary>
        /// Назначить или сменить исполнителя многозадачного этапа.
        /// </summary>
        /// <param name="workerId">ID участника многозадачного подпроцесса.</param>
        /// <param name="userId">ID сотрудника, для которого устанавливается замещение.</param>
        /// <param name="postId">ID должности, для которой устанавливается замещение.</param>
        void SetMultiTaskWorkerUserPosition(int workerId, int? userId, int? postId);

        /// <summary>
        /// Назначить или сменить исполнителя многозадачного этапа.
        /// </summary>
        /// <param name="workerId">ID участника многозадачного подпроцесса.</param>
        /// <param name="userId">ID сотрудника, для которого устанавливается замещение.</param>
        /// <param name="postId">ID должности, для которой устанавливается замещение.</param>
        /// <param name="userGroupId">ID группы, для которой устанавливается замещение.</param>
        void SetMultiTaskWorkerUserPositionGroup(int workerId, int? userId, int? postId, int? userGroupId);

        /// <summary>
        /// Установить признак срочности выполнения этапа. 
        /// </summary>
        /// <param name="stageId">ID этапа.</param>
        /// <param name="isActuated"> 
        /// Срочность выполнения.
        /// 1 - срочное;
        /// 0 - несрочное.
        ///</param>
        /// <param name="flags">
        /// Флаги определяющие работу конфликтующих приложений
        /// 0 - проверяет связки и обновляет общее состояние связок;
        /// 1 - запрещен возврат связанных объектов в рабочую папку.
        ///</param>
        void SetStageActuated(int stageId, int isActuated, WorkflowCheckFlags flags);

        /// <summary>
        /// Установить исполнителя для этапа (должность/назначение). Если параметры не будут заданы (null), то это убирает исполнителя с этапа.
        /// </summary>
        /// <param name="stageId">ID этапа.</param>
        /// <param name="userId">ID сотрудника.</param>
        /// <param name="postId">ID должности.</param>
        /// <param name="groupId">ID группы.</param>
        /// <param name="flags">Флаги доп. проверок.</param>
        void SetStageExecutor(int stageId, int? userId, int? postId, int? groupId, WorkflowCheckFlags flags);

        /// <summary>
        /// Установить состояния процессу.
        /// </summary>
        /// <param name="routeId">ID процесса.</param>
        /// <param name="state">Состояние.</param>
        void SetStateOfProcess(int routeId, int state);

        /// <summary>
        /// Установить состояния этапу.
        /// </summary>
        /// <param name="routeId">ID процесса.</param>
        /// <param name="taskId">ID этапа.</param>
        /// <param name="state">Состояние.</param>
        /// <param name="message">Сообщение.</param>
        void SetTaskState(int routeId, int taskId, int state, string message);

        /// <summary>
        /// Выполняет определение свободной ветви и перевод на неё процесса, 
        /// переводит процесс на заданную параллельную операцию в указанной ветви. 
        /// </summary>
        /// <param name="routeId">Идентификатор процесса.</param>
        /// <param name="itemId">Идентификатор перехода.</param>
        /// <param name="transitionType">Код закрытое\открытое.</param>
        void StartNextStage(int routeId, int itemId, int transitionType);

        /// <summary>
        /// Запуск этапа.
        /// </summary>
        /// <param name="itemId">Идентификатор этапа.</param>
        void StartStage(int itemId);

        /// <summary>
        /// Трансформация этапа в подпроцесс.
        /// </summary>
        /// <param name="typicalRouteId">Идентификатор типового маршрута.</param>
        /// <param name="stageId">Идентификатор этапа.</param>
        void TransformStageToSubProcess(int stageId, int? typicalRouteId);

        /// <summary>
        /// Трансформация подпроцесса в одно задание.
        /// </summary>
        /// <param name="subFlowId">Идентификатор подпроцесса.</param>
        void TransformSubProcessToStage(int subFlowId);
    }
}
