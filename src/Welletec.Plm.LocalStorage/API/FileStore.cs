using System;
using System.Linq;
using Welletec.Plm.AppServer.Contracts.Models;

namespace LocalStorage.API
{
    using System.IO;
    using PhysicalDirectoryInfo = System.IO.DirectoryInfo;
    using PhysicalFileInfo = System.IO.FileInfo;

    /// <summary>
    /// Base for stores kept under one root folder. Each TFile maps to BasePath plus the relative
    /// path from ResolvePhysicalPathImpl, and every physical path passes through HandleLongPath.
    /// </summary>
    public abstract class FileStore<TFile>
        where TFile : IPdmFile
    {
        /// <summary>
        /// Максимальная длина пути без использования длинного формата ("\\?\").
        /// </summary>
        private const int MAX_PATH = 259;
        private const string LongPathPrefix = @"\\?\";

        /// <summary>
        /// Корневая директория файлового хранилища.
        /// </summary>
        public string BasePath { get; }
        

        /// <summary>
        /// Предоставляет доступ к файлам указанной папки.
        /// </summary>
        /// <param name="directory">Рабочая папка храндилища.</param>
        protected FileStore(string directory)
        {
            // Creates the folder and any missing parents, or reuses an existing one. BasePath is
            // absolute, so a relative argument resolves against the current directory at
            // construction.
            var storageDirectory = Directory.CreateDirectory(directory);
            BasePath = storageDirectory.FullName;
        }

        /// <summary>
        /// Добавляет файл в хранилище.
        /// </summary>
        /// <param name="file">Файл.</param>
        /// <param name="sourcePath">Путь до файла.</param>
        /// <param name="copy">Надо ли копировать файл в хранилище из <paramref name="sourcePath"/>.</param>
        /// <param name="overwrite">Будет ли переписан файл в хранилище.</param>
        /// <returns>Новый путь файла в хранилище, либо старый, если файл уже находился в хранилище.</returns>
        public string Add(TFile file, string sourcePath, bool copy = false, bool overwrite = false)
        {
            PhysicalFileInfo source = new PhysicalFileInfo(HandleLongPath(sourcePath));
            if (!source.Exists)
                throw new FileNotFoundException("Исходный файл не найден", sourcePath);

            PhysicalFileInfo physicalFile = GetPhysicalFile(file);

            // This is an ordinal comparison. When the file already sits at its store location, it
            // is neither moved nor copied; only its properties are applied.
            if (physicalFile.FullName != source.FullName)
            {
                physicalFile.Directory.Create();

                // The delete is skipped when the paths differ only in case, since on a
                // case-insensitive file system it would remove the source itself. Without
                // overwrite, an existing target makes CopyTo or MoveTo throw IOException.
                if (overwrite && !string.Equals(physicalFile.FullName, source.FullName, StringComparison.OrdinalIgnoreCase))
                    physicalFile.Delete();

                if (copy)
                    source.CopyTo(physicalFile.FullName);
                else
                    source.MoveTo(physicalFile.FullName);

                // FileInfo caches its state, so it is refreshed here; otherwise later attribute
                // writes would see the state from before the move or copy.
                physicalFile.Refresh();
            }

            // Properties are applied only when the file can be opened for write once read-only is
            // ignored. Otherwise it keeps its current times and attributes.
            if (file.Properties != null && IsAccessible(file, FileAccess.Write, true))
            {
                // Read-only is cleared before the timestamps are written. The final state is
                // always file.IsReadOnly, not the previous attribute.
                physicalFile.IsReadOnly = false;
                // SpecifyKind relabels without converting: CreatedAt is taken as local time and
                // ModifiedUtc as UTC.
                physicalFile.CreationTime = DateTime.SpecifyKind(file.Properties.CreatedAt, DateTimeKind.Local);
                physicalFile.LastWriteTimeUtc = DateTime.SpecifyKind(file.Properties.ModifiedUtc, DateTimeKind.Utc);
                physicalFile.IsReadOnly = file.IsReadOnly;

                physicalFile.Refresh();
            }

            // The returned path carries the \\?\ prefix only when it is longer than 259
            // characters.
            return HandleLongPath(physicalFile.FullName);
        }

        public bool Contains(FilePath filePath)
        {
            return GetPhysicalFile(filePath).Exists;
        }

        public bool Contains(TFile file)
        {
            return GetPhysicalFile(file).Exists;
        }

        /// <summary>
        /// Проверка доступности файла в хранилище.
        /// </summary>
        /// <param name="file">Файл.</param>
        /// <param name="access">Доступ, который нужно проверить.</param>
        /// <param name="ignoreReadOnly">
        /// Игнорировать файлы, помеченные атрибутом "Только для чтения".
        /// Работает только в случае, если файл доступен для записи.
        /// </param>
        /// <returns>Файл доступен.</returns>
        public bool IsAccessible(TFile file, FileAccess access, bool ignoreReadOnly = false)
        {
            return IsAccessible(ResolvePhysicalPathImpl(file), access, ignoreReadOnly);
        }

        /// <summary>
        /// Проверка доступности файла в хранилище.
        /// </summary>
        /// <param name="path">Путь к файлу в хранилище.</param>
        /// <param name="access">Доступ, который нужно проверить.</param>
        /// <param name="ignoreReadOnly">
        /// Игнорировать файлы, помеченные атрибутом "Только для чтения".
        /// Работает только в случае, если файл доступен для записи.
        /// </param>
        /// <returns>Файл доступен.</returns>
        public bool IsAccessible(FilePath path, FileAccess access, bool ignoreReadOnly = false)
        {
            PhysicalFileInfo file = GetPhysicalFile(path);
            if (!file.Exists)
                return false;

            // This stays null unless this call cleared the attribute, so finally restores only
            // what was changed.
            bool? isReadOnly = null;

            try
            {
                if (file.IsReadOnly && ignoreReadOnly)
                {
                    isReadOnly = file.IsReadOnly;
                    file.IsReadOnly = false;
                }

                // FileShare.None makes the check fail while any other handle is open, and the
                // stream is closed before returning true. Any exception, including denied access
                // or a sharing violation, yields false.
                using (file.Open(FileMode.Open, access, FileShare.None))
                    return true;
            }
            catch
            {
                return false;
            }
            finally
            {
                if (isReadOnly.HasValue)
                    file.IsReadOnly = isReadOnly.Value;
            }
        }

        /// <summary>
        /// Возвращает содержимое файла.
        /// </summary>
        /// <param name="file">Файл.</param>
        /// <returns>Содержимое найденного файла.</returns>
        public Stream Get(TFile file)
        {
            return Get(ResolvePhysicalPathImpl(file));
        }

        /// <summary>
        /// Возвращает содержимое файла по относительному пути.
        /// </summary>
        /// <param name="registeredPath">Путь к файлу (без корневой директории).</param>
        /// <returns>Содержимое найденного файла.</returns>
        public Stream Get(FilePath registeredPath)
        {
            PhysicalFileInfo file = GetPhysicalFile(registeredPath);
            if (!file.Exists)
                throw new FileNotFoundException($"Файл \"{registeredPath}\" не найден", file.FullName);

            // The caller owns and must dispose the stream. FileShare.Read lets other readers in
            // but blocks writers.
            return file.Open(FileMode.Open, FileAccess.Read, FileShare.Read);
        }

        /// <summary>
        /// Возвращает путь к файлу.
        /// </summary>
        /// <param name="file">Файл.</param>
        /// <returns>Путь к файлу.</returns>
        public string GetPath(TFile file)
        {
            return GetPath(ResolvePhysicalPathImpl(file));
        }

        /// <summary>
        /// Возвращает путь к файлу.
        /// </summary>
        /// <param name="path">Путь к файлу в хранилище (без корневой директории).</param>
        /// <returns>Путь к файлу.</returns>
        public string GetPath(FilePath path)
        {
            PhysicalFileInfo file = GetPhysicalFile(path);
            // Returns null, not an exception, when the file is missing.
            return file.Exists ? HandleLongPath(file.FullName) : null;
        }

        /// <summary>
        /// Deletes every file under BasePath, then each top-level subfolder; BasePath itself stays.
        /// Failures are ignored per file and per folder.
        /// </summary>
        protected void ClearCore(bool skipReadOnlyFiles)
        {
            var files = Directory.EnumerateFiles(BasePath, "*", SearchOption.AllDirectories)
                .Select(path => new PhysicalFileInfo(HandleLongPath(path)));

            foreach (var file in files)
            {
                bool isReadOnly = file.IsReadOnly;
                // With skipReadOnlyFiles, read-only files stay in place, and the folders holding
                // them may then fail to delete.
                if (isReadOnly && skipReadOnlyFiles)
                    continue;
                try
                {
                    file.IsReadOnly = false;
                    try
                    {
                        file.Delete();
                    }
                    catch
                    {
                        // Restores the original read-only flag when the delete fails, so the file
                        // keeps its attribute.
                        file.IsReadOnly = isReadOnly;
                    }
                }
                catch (Exception)
                {
                    // Проигнорировать отсутствующие файлы
                }
            }
            var directories = Directory.EnumerateDirectories(BasePath);
            foreach (var directory in directories)
            {
                try
                {
                    // Recursive delete. A folder that cannot be fully removed stays in place and
                    // its error is ignored.
                    Directory.Delete(HandleLongPath(directory), true);
                }
                catch
                {
                    // ignore
                }
            }
        }

        protected PhysicalFileInfo GetPhysicalFile(TFile file)
        {
            return GetPhysicalFile(ResolvePhysicalPathImpl(file));
        }

        protected PhysicalFileInfo GetPhysicalFile(FilePath path)
        {
            return new PhysicalFileInfo(HandleLongPath(System.IO.Path.Combine(BasePath, path.ToString())));
        }

        protected bool DeleteCore(TFile file, bool force)
        {
            PhysicalFileInfo physicalFile = GetPhysicalFile(file);
            return DeleteCore(physicalFile, force);
        }

        protected bool DeleteCore(FilePath path, bool force)
        {
            PhysicalFileInfo physicalFile = GetPhysicalFile(path);
            return DeleteCore(physicalFile, force);
        }

        private bool DeleteCore(PhysicalFileInfo physicalFile, bool force)
        {
            // Counts levels up to the root: C:\ is 1, C:\store is 2, C:\store\a\b is 4.
            int Depth(PhysicalDirectoryInfo directory)
            {
                if (directory == null)
                    return 0;

                return 1 + Depth(directory.Parent);
            }

            try
            {
                // A missing file still counts as success, and its empty parent folders are still
                // pruned.
                if (physicalFile.Exists)
                {
                    // Without force, a read-only file makes Delete throw, and the method returns
                    // false.
                    if (force)
                        physicalFile.IsReadOnly = false;

                    physicalFile.Delete();
                }

                var baseDirectory = new PhysicalDirectoryInfo(BasePath);
                var lastDirectory = physicalFile.Directory;

                // Удаляем пустые папки внутри корневой папки хранилища.
                while (Depth(lastDirectory) > Depth(baseDirectory))
                {
                    try
                    {
                        // A non-recursive delete throws on a non-empty folder, which ends the
                        // climb. Only depth is compared, so this assumes the file lies under
                        // BasePath. Example: deleting C:\store\a\b\f.txt with BasePath C:\store
                        // removes b, then a if it is empty, and stops before C:\store.
                        lastDirectory.Delete();
                        lastDirectory = lastDirectory.Parent;
                    }
                    catch
                    {
                        break;
                    }
                }
                
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Получить путь к файлу в хранилище.
        /// </summary>
        /// <param name="file">Файл.</param>
        /// <returns>Путь к файлу.</returns>
        protected virtual FilePath ResolvePhysicalPathImpl(TFile file)
        {
            // With ForceUniqueName the document id goes before the extension: part.dwg with
            // DocumentId 42 becomes part.id42.dwg. The directory part is unchanged.
            var fileName = file.ForceUniqueName
                ? $"{Path.GetFileNameWithoutExtension(file.Path.Filename)}.id{file.DocumentId}{Path.GetExtension(file.Path.Filename)}"
                : file.Path.Filename;

            return new FilePath(file.Path.Directory, fileName);
        }

        /// <summary>
        /// Проверка находится ли файл внутри хранилища.
        /// </summary>
        /// <param name="file">Проверяемый файл.</param>
        /// <returns>Файл находится внутри хранилища.</returns>
        protected virtual bool IsWithinStoreImpl(TFile file)
        {
            return IsWithinStoreImpl(GetPhysicalFile(file).FullName);
        }

        protected virtual bool IsWithinStoreImpl(string physicalPath)
        {
            return Welletec.Plm.AppServer.Contracts.Models.FilePath.IsDirectoryInsideParent(physicalPath);
        }

        /// <summary>
        /// Null or whitespace passes through unchanged. A 300-character path gains the prefix,
        /// while a prefixed path whose rest is at most 259 characters loses it.
        /// </summary>
        public string HandleLongPath(string path)
        {
            if (string.IsNullOrWhiteSpace(path))
                return path;

            if (path.StartsWith(LongPathPrefix))
            {
                // Если длина укладывается в максимальную длину, то стандартный формат корректно работает на старых версиях .NET Framework.
                if (path.Length - LongPathPrefix.Length <= MAX_PATH)
                    return RemoveLongPathPrefix(path);
                else
                    return path;
            }
            else
            {
                if (path.Length > MAX_PATH)
                    return MakeLong(path);
                else
                    return path;
            }
        }

        /// <summary>
        /// Переводит путь в длинный формат ("\\?\")
        /// </summary>
        protected static string MakeLong(string path)
        {
            if (string.IsNullOrWhiteSpace(path))
                return path;

            // Already prefixed paths are returned unchanged, so repeated calls never stack the
            // prefix.
            if (path.StartsWith(LongPathPrefix))
            {
                // Префикс существует и есть всегда.
                // https://msdn.microsoft.com/en-us/library/system.io.file.move%28v=vs.110%29.aspx#Remarks
                return path;
            }

            return LongPathPrefix + path;
        }

        /// <summary>
        /// Удаляет префикс длинного пути ("\\?\")
        /// </summary>
        protected static string RemoveLongPathPrefix(string path)
        {
            if (string.IsNullOrWhiteSpace(path))
                return path;

            // Only an exact leading prefix is removed; any other form is returned as is.
            if (path.StartsWith(LongPathPrefix))
                return path.Substring(LongPathPrefix.Length);
            else
                return path;
        }
    }
}
