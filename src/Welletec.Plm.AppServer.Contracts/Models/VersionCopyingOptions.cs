/*
 * Four exclusive choices, implicitly numbered 0 to 3, with DoNotCopy as 0.
 */
namespace Welletec.Plm.AppServer.Contracts.Models {
    public enum VersionCopyingOptions {
        DoNotCopy = 0,
        CopyLink,
        CreateCopy,
        CreateVersion
    }
}
