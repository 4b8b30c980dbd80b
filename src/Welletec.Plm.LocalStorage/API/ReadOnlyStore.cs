/*
 * File store for PdmFile items that offers deleting one file and clearing the store, passing both
 * to the base store's core routines.
 */
using System.IO;
using Welletec.Plm.AppServer.Contracts.Models;

namespace LocalStorage.API
{
    using PhysicalFileInfo = System.IO.FileInfo;

    public class ReadOnlyStore : FileStore<PdmFile>
    {
        public ReadOnlyStore(string directory)
            : base(directory)
        {
        }

        public bool Delete(PdmFile file)
        {
            // Returns the result DeleteCore reports.
            return DeleteCore(file, true);
        }

        public void Clear()
        {
            ClearCore(false);
        }
    }
}
