/*
 * Builds a local storage layout under one root directory. The constructor resolves the root to a
 * full path and creates four subfolders, downloads, temp, views and work, and hands each one to
 * its own store object. The stores share nothing but this root.
 */
using System.IO;
using PhysicalDirectoryInfo = System.IO.DirectoryInfo;

namespace LocalStorage.API
{
	public class LocalStorage
	{
		public WorkStore WorkFiles { get; }

		public ReadOnlyStore ReadOnlyFiles { get; }

		public SecondaryViewsStore SecondaryViews { get; }

        public DownloadsStore Downloads { get; }

        public string RootPath { get; }

        public LocalStorage(string rootPath)
        {
            // Rejects null, empty or whitespace-only roots before any directory is created.
            if (string.IsNullOrWhiteSpace(rootPath))
                throw new System.ArgumentException("Корневая директория хранилища не задана", nameof(rootPath));

            PhysicalDirectoryInfo rootDirectory = new PhysicalDirectoryInfo(rootPath);
            RootPath = rootDirectory.FullName;

            // CreateSubdirectory also creates a missing root and leaves an existing folder as it
            // is.
            PhysicalDirectoryInfo downloads = rootDirectory.CreateSubdirectory("downloads");
            Downloads = new DownloadsStore(downloads.FullName);

            var tempDirectory = rootDirectory.CreateSubdirectory("temp");
            ReadOnlyFiles = new ReadOnlyStore(tempDirectory.FullName);

            var previewsDirectory = rootDirectory.CreateSubdirectory("views");
            SecondaryViews = new SecondaryViewsStore(previewsDirectory.FullName);

            PhysicalDirectoryInfo workDirectory = rootDirectory.CreateSubdirectory("work");

            WorkFiles = new WorkStore(workDirectory.FullName);
        }
    }
}
