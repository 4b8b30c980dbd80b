/*
 * Two modes; Copy takes the implicit value 1, after NewVersion's 0.
 */
namespace Welletec.Plm.AppServer.Contracts.Models {
    public enum VersionCopyingMode {
        NewVersion = 0,
        Copy,
    }
}
