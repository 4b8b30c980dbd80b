/*
 * xUnit tests for the local file cache. Each test builds its own LocalStorage under a fresh temp
 * root and exercises one of its stores: downloads, read-only files, work files or secondary views.
 * A test saves or adds content and then checks paths, contents, read-only flags and timestamps on
 * disk. Shared helpers build PdmFile and PdmProjectFile models with a fixed modified time and
 * write throwaway source files.
 */
using System;
using System.IO;
using System.Linq;
using LocalStorage.API;
using Welletec.Plm.AppServer.Contracts.Models;
using Xunit;

namespace Welletec.Plm.Tests
{
    public class LocalStorageTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so each test gets its own Guid-named root,
        /// and Dispose deletes that tree recursively.
        /// </summary>
        private readonly string _root = Path.Combine(Path.GetTempPath(), "plm-tests-" + Guid.NewGuid().ToString("N"));
        private readonly LocalStorage.API.LocalStorage _storage;

        public LocalStorageTests()
        {
            _storage = new LocalStorage.API.LocalStorage(_root);
        }

        public void Dispose()
        {
            Directory.Delete(_root, true);
        }

        /// <summary>
        /// Fixed UTC time that the tests expect to see as the last write time of stored files.
        /// </summary>
        private static readonly DateTime ModifiedUtc = new DateTime(2023, 5, 6, 7, 8, 9, DateTimeKind.Utc);

        private static PdmFile NewPdmFile(string directory, string name, bool unique = false) => new PdmFile
        {
            Id = 7,
            DocumentId = 3,
            Path = new FilePath(directory, name),
            ForceUniqueName = unique,
            Properties = new FileProperties { CreatedAt = new DateTime(2023, 5, 6), ModifiedUtc = ModifiedUtc },
        };

        /// <summary>
        /// Wraps a PdmFile and then replaces its Properties with a copy that holds only
        /// ModifiedUtc. Status IsNew marks the file as not yet on the server.
        /// </summary>
        private static PdmProjectFile NewProjectFile(string directory, string name) => new PdmProjectFile(NewPdmFile(directory, name))
        {
            ProjectId = 1,
            Properties = new FileProperties { ModifiedUtc = ModifiedUtc },
            Status = new PdmProjectFile.FileStatus { IsNew = true },
        };

        /// <summary>
        /// Writes a real file inside the test root, because the Add overloads take a source path.
        /// The Guid name keeps repeated calls from clashing.
        /// </summary>
        private string Source(string content)
        {
            var path = Path.Combine(_root, Guid.NewGuid().ToString("N") + ".src");
            File.WriteAllText(path, content);
            return path;
        }

        private static MemoryStream Content(string text) => new MemoryStream(System.Text.Encoding.UTF8.GetBytes(text));

        /// <summary>
        /// Disposing the reader closes the store's stream, so later Delete calls and the recursive
        /// cleanup can remove the file.
        /// </summary>
        private static string Read(Stream stream)
        {
            using (var reader = new StreamReader(stream))
                return reader.ReadToEnd();
        }

        [Fact]
        public void LocalStorageMakesItsStoresUnderTheRoot()
        {
            // RootPath is the full form of the constructor argument. The read-only store uses the
            // "temp" folder.
            Assert.Equal(Path.GetFullPath(_root), _storage.RootPath);
            Assert.Equal(Path.Combine(_storage.RootPath, "downloads"), _storage.Downloads.BasePath);
            Assert.Equal(Path.Combine(_storage.RootPath, "temp"), _storage.ReadOnlyFiles.BasePath);
            Assert.Equal(Path.Combine(_storage.RootPath, "views"), _storage.SecondaryViews.BasePath);
            Assert.Equal(Path.Combine(_storage.RootPath, "work"), _storage.WorkFiles.BasePath);
            // The constructor creates all four folders up front, before any file is stored.
            Assert.True(new[] { "downloads", "temp", "views", "work" }.All(name => Directory.Exists(Path.Combine(_root, name))));

            // A whitespace-only root is rejected.
            Assert.Throws<ArgumentException>(() => new LocalStorage.API.LocalStorage(" "));
        }

        [Fact]
        public void DownloadIsSavedInChunksAndStoredUnderTheUniqueName()
        {
            // Both Save calls use the same DownloadId, so the chunks append: "first," then
            // "second" give "first,second".
            var download = new FileDownload(NewPdmFile("docs", "a.txt", unique: true)) { DownloadId = Guid.NewGuid() };
            _storage.Downloads.Save(download, Content("first,"));
            _storage.Downloads.Save(download, Content("second"));

            // Store moves the finished download into the target store, making it read-only and
            // setting its last write time from ModifiedUtc. With ForceUniqueName the name becomes
            // a.id3.txt instead of a.txt.
            var stored = _storage.Downloads.Store(download, _storage.ReadOnlyFiles);

            Assert.Equal(Path.Combine(_storage.ReadOnlyFiles.BasePath, @"docs\", "a.id3.txt"), stored);
            Assert.Equal("first,second", File.ReadAllText(stored));
            var info = new FileInfo(stored);
            Assert.True(info.IsReadOnly);
            Assert.Equal(ModifiedUtc, info.LastWriteTimeUtc);
            // After Store the download no longer counts as pending.
            Assert.False(_storage.Downloads.Contains(download));

            _storage.Downloads.Save(download, Content("again"));
            // Clear removes unfinished downloads as well as finished ones.
            _storage.Downloads.Clear();
            Assert.Empty(Directory.EnumerateFileSystemEntries(_storage.Downloads.BasePath));
        }

        [Fact]
        public void WorkFileIsAddedLockedRenamedAndDeleted()
        {
            var store = _storage.WorkFiles;
            var file = NewProjectFile("docs/a", "a.txt");
            var path = store.Add(file, Content("work"));
            Assert.Equal(store.GetPath(file), path);
            Assert.Equal("work", File.ReadAllText(path));
            Assert.Equal(ModifiedUtc, File.GetLastWriteTimeUtc(path));

            // The file stays read-only while the lock is held and becomes writable again once the
            // lock is disposed.
            using (var fileLock = store.Lock(file))
            {
                Assert.Equal(path, fileLock.Path);
                Assert.True(new FileInfo(path).IsReadOnly);
            }
            Assert.False(new FileInfo(path).IsReadOnly);

            // Renaming a file onto itself with force leaves the content unchanged.
            store.Rename(file, file, force: true);
            Assert.Equal("work", File.ReadAllText(path));

            // renamed keeps the old Path but sets NewPath. Because file is gone afterwards, Get
            // and GetPath on renamed must resolve through NewPath (docs\b\b.txt).
            var renamed = NewProjectFile("docs/a", "a.txt");
            renamed.NewPath = new FilePath("docs/b", "b.txt");
            store.Rename(file, renamed);
            Assert.False(store.Contains(file));
            Assert.Equal("work", Read(store.Get(renamed)));
            var renamedPath = store.GetPath(renamed);

            // Delete marks the model as deleted and removes the emptied docs\b folder.
            Assert.True(store.Delete(renamed));
            Assert.True(renamed.Status.IsDeleted);
            Assert.False(Directory.Exists(Path.GetDirectoryName(renamedPath)));

            var elsewhere = Path.Combine(_root, "other");
            // Given an absolute alternate root, GetPath builds the same relative layout under that
            // root.
            Assert.Equal(Path.Combine(elsewhere, @"docs\b\", "b.txt"), store.GetPath(renamed, elsewhere));
        }

        [Fact]
        public void WorkStoreRejectsExistingMissingFilesAndRelativeRoots()
        {
            var store = _storage.WorkFiles;
            var file = NewProjectFile("docs", "a.txt");
            var missing = NewProjectFile("docs", "missing.txt");
            store.Add(file, Content("work"));

            // Adding a work file that already exists throws ArgumentException, not an overwrite.
            // Locking or renaming a missing source throws FileNotFoundException. A relative
            // alternate root is refused.
            Assert.Throws<ArgumentException>(() => store.Add(file, Content("again")));
            Assert.Throws<FileNotFoundException>(() => store.Lock(missing));
            Assert.Throws<FileNotFoundException>(() => store.Rename(missing, file));
            Assert.Throws<ArgumentException>(() => store.GetPath(file, "relative/root"));
        }

        [Fact]
        public void ReadOnlyFileIsAddedFoundReadAndRemoved()
        {
            var store = _storage.ReadOnlyFiles;
            var file = NewPdmFile("docs", "a.txt");
            var source = Source("first");

            // With copy the source file remains in place. A second plain Add at the same path
            // throws IOException, while overwrite replaces the content.
            var path = store.Add(file, source, copy: true);
            Assert.True(File.Exists(source));
            Assert.Throws<IOException>(() => store.Add(file, source, copy: true));
            store.Add(file, Source("second"), overwrite: true);

            Assert.True(store.Contains(file));
            // Contains also accepts a bare FilePath, matched to the model's path.
            Assert.True(store.Contains(new FilePath("docs", "a.txt")));
            Assert.Equal("second", Read(store.Get(file)));
            Assert.Equal(path, store.GetPath(file));
            Assert.True(new FileInfo(path).IsReadOnly);
            Assert.True(store.IsAccessible(file, FileAccess.Read));
            // Probing write access with ignoreReadOnly succeeds, and the next line shows the
            // read-only flag is restored afterwards.
            Assert.True(store.IsAccessible(file, FileAccess.Write, ignoreReadOnly: true));
            Assert.True(new FileInfo(path).IsReadOnly);

            Assert.True(store.Delete(file));
            Assert.False(store.Contains(file));
            // Once the file is deleted, even read access reports false.
            Assert.False(store.IsAccessible(file, FileAccess.Read));

            var other = NewPdmFile("docs", "b.txt");
            var moved = Source("moved");
            // Without copy the source is moved, so it no longer exists at its old location.
            store.Add(other, moved);
            Assert.False(File.Exists(moved));
            store.Clear();
            Assert.Empty(Directory.EnumerateFileSystemEntries(store.BasePath));
        }

        [Fact]
        public void SecondaryViewIsStoredAtItsOwnPath()
        {
            var store = _storage.SecondaryViews;
            var view = new PdmSecondaryViewFile { Id = 1, DocumentId = 3, Path = new FilePath("views", "a.pdf") };

            // The secondary view is stored at its own Path, views\a.pdf, under the store's base.
            var path = store.Add(view, Source("view"));
            Assert.Equal(Path.Combine(store.BasePath, @"views\", "a.pdf"), path);

            store.Delete(view);
            Assert.False(store.Contains(view));
            store.Add(view, Source("view"));
            store.Clear();
            Assert.Empty(Directory.EnumerateFileSystemEntries(store.BasePath));
        }

        [Fact]
        public void FileStoreReportsMissingFilesAndHandlesLongPaths()
        {
            var store = _storage.ReadOnlyFiles;
            var missing = NewPdmFile("docs", "missing.txt");

            // Adding from a missing source and reading a missing file both throw. GetPath returns
            // null instead of throwing.
            Assert.Throws<FileNotFoundException>(() => store.Add(missing, Path.Combine(_root, "missing.src")));
            Assert.Throws<FileNotFoundException>(() => store.Get(missing));
            Assert.Null(store.GetPath(missing));

            var longPath = "/" + new string('a', 300);
            // The 301-character path gets the \\?\ prefix. A short path has any prefix stripped,
            // and an unprefixed short path comes back unchanged.
            Assert.Equal(@"\\?\" + longPath, store.HandleLongPath(longPath));
            Assert.Equal("/short", store.HandleLongPath(@"\\?\/short"));
            Assert.Equal("/short", store.HandleLongPath("/short"));
        }
    }
}
