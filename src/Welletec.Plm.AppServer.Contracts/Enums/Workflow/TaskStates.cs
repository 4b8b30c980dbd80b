/*
 * Ten workflow task states with explicit numbers 0 to 9; it is not a Flags enum, so its values are
 * not meant to be combined.
 */
namespace Welletec.Plm.AppServer.Contracts.Enums.Workflow {
    public enum TaskStates {
        New = 0,
        Assigned = 1,
        InProcess = 2,
        Suspended = 3,
        Completed = 4,
        InArchive = 5,
        Canceled = 6,
        Scheduled = 7,
        Accomplished = 8,
        UnderCheck = 9,
    }
}
