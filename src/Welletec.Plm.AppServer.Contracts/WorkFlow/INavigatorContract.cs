/*
 * Declares the WCF contract behind navigator counters: marking tasks and stages as received, and
 * reading counts of unreceived tasks and letters and warnings for incoming tasks, outgoing tasks
 * and processes, each returned as a TableResult.
 */
using Welletec.Plm.AppServer.Contracts.Core;
using System.ServiceModel;

namespace Welletec.Plm.AppServer.Contracts.WorkFlow
{
    [ServiceContract]
    public interface INavigatorContract
    {
        [OperationContract]
        void SetReceivedTasks(int[] vaTaskList, int inMode);

        [OperationContract]
        TableResult GetUnreceivedTasksQuant(int inMode);

        [OperationContract]
        void SetReceivedStages(int[] vaStagesList, int inMode);

        [OperationContract]
        TableResult GetUnreceivedLettersQuant(int inChannel);

        [OperationContract]
        TableResult GetIncomingTasksWarnings(int inMode);

        [OperationContract]
        TableResult GetOutcomingTasksWarnings();

        [OperationContract]
        TableResult GetBProcessesWarnings(int inMode);
    }
}
