/*
 * Demonstrates a local file store: the optional first argument names its root, and every further
 * argument is a source file to store. Each source is added as a read-only copy, then streamed from
 * that copy into a work file, which is locked to print its path and read-only flag. A construction
 * error ends the run with code 1, and a missing source is skipped. Finally every file under the
 * root is listed with its size.
 */
using System;
using System.IO;
using LocalStorage.API;
using Welletec.Plm.AppServer.Contracts.Models;

namespace LocalStorageExample
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            LocalStorage.API.LocalStorage storage;
            try
            {
                // With no arguments, null is passed as the root.
                storage = new LocalStorage.API.LocalStorage(args.Length > 0 ? args[0] : null);
            }
            catch (ArgumentException ex)
            {
                Console.WriteLine(ex.Message);
                return 1;
            }

            // Starting at 1 skips the root argument; i also becomes DocumentId, so the second
            // argument gets 1.
            for (int i = 1; i < args.Length; i++)
            {
                var source = new FileInfo(args[i]);
                // For a missing source, Properties stays null; if Add then throws
                // FileNotFoundException, the loop moves to the next argument.
                var file = new PdmFile
                {
                    DocumentId = i,
                    Path = new FilePath("docs", source.Name),
                    ForceUniqueName = true,
                    Properties = source.Exists
                        ? new FileProperties { Size = source.Length, CreatedAt = source.CreationTime, ModifiedAt = source.LastWriteTime, CreatedUtc = source.CreationTimeUtc, ModifiedUtc = source.LastWriteTimeUtc }
                        : null,
                };

                try
                {
                    Console.WriteLine($"read-only copy: {storage.ReadOnlyFiles.Add(file, source.FullName, copy: true)}");
                }
                catch (FileNotFoundException ex)
                {
                    Console.WriteLine($"{ex.Message}: {ex.FileName}");
                    continue;
                }

                var projectFile = new PdmProjectFile(file) { ProjectId = 1, Properties = file.Properties, Status = new PdmProjectFile.FileStatus { IsNew = true } };
                // The work file is filled from the read-only copy's stream rather than the source
                // path, so this must follow a successful Add.
                using (Stream content = storage.ReadOnlyFiles.Get(file))
                    storage.WorkFiles.Add(projectFile, content);

                // Disposing the lock right after printing releases it before the next file.
                using (FileLock fileLock = storage.WorkFiles.Lock(projectFile))
                    Console.WriteLine($"work file: {fileLock.Path} (read-only: {new FileInfo(fileLock.Path).IsReadOnly})");
            }

            // The recursive listing right-aligns sizes in 10 columns.
            foreach (string path in Directory.EnumerateFiles(storage.RootPath, "*", SearchOption.AllDirectories))
                Console.WriteLine($"{new FileInfo(path).Length,10}  {path}");

            return 0;
        }
    }
}
