/*
 * File store for secondary view files that places each file at the path the file itself carries
 * instead of deriving one, and offers single-file deletion and clearing.
 */
namespace LocalStorage.API
{
    using Welletec.Plm.AppServer.Contracts.Models;

    /// <summary>
    /// Файловое хранилище вторичных представлений.
    /// </summary>
    public class SecondaryViewsStore : FileStore<PdmSecondaryViewFile>
    {
        public SecondaryViewsStore(string directory)
            : base(directory)
        {
        }

        public void Delete(PdmSecondaryViewFile file)
        {
            // Unlike ReadOnlyStore.Delete, the result of DeleteCore is discarded here.
            DeleteCore(file, true);
        }

        public void Clear()
        {
            ClearCore(false);
        }

        protected override FilePath ResolvePhysicalPathImpl(PdmSecondaryViewFile file)
        {
            return file.Path;
        }
    }
}
