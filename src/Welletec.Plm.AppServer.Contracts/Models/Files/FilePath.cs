/*
 * Holds a relative file location as a directory and a file name, and keeps it inside a root
 * folder. The Directory setter unifies separators, trims trailing ones, turns a leading slash into
 * a relative path, validates the result and then normalizes it. The stored form uses backslashes
 * and ends with one backslash, or is empty for "." and the other root spellings. Filename is
 * validated on every assignment. Equality and hashing both compare the combined ToString text
 * case-insensitively.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Welletec.Plm.AppServer.Contracts.Models
{
    /// <summary>
    /// Путь к файлу.
    /// </summary>
    [DataContract]
    public class FilePath : IEquatable<FilePath>
    {
        /// <summary>
        /// Ordinal, case-insensitive comparer shared by Equals and GetHashCode, so paths that
        /// compare equal always produce equal hash codes.
        /// </summary>
        private System.StringComparer PathComparer => StringComparer.OrdinalIgnoreCase;

        protected string directory;
        protected string filename;
        protected const string ParentTransitionSymbols = "..";

        /// <summary>
        /// Sets Directory to the root, stored as an empty string, and leaves Filename unassigned,
        /// so filename validation does not run here.
        /// </summary>
        public FilePath()
        {
            Directory = null;
        }

        public FilePath(string directory, string filename)
        {
            Directory = directory;
            Filename = filename;
        }

        /// <summary>
        /// Splits a full path with Path.GetDirectoryName and Path.GetFileName, then runs both parts
        /// through the usual setters. For example, "docs/a.txt" gives Directory "docs\" and
        /// Filename "a.txt".
        /// </summary>
        public FilePath(string fullFilePath)
        {
            Directory = Path.GetDirectoryName(fullFilePath);
            Filename = Path.GetFileName(fullFilePath);
        }

        /// <summary>
        /// Относительный путь к папке с файлом.
        /// </summary>
        [DataMember(Name = "directory")]
        public string Directory
        {
            get => directory;
            set
            {
                // A null or blank value means the root and is written as "." so later steps get a
                // non-null string. Backslashes become forward slashes, so the steps below handle
                // only one separator.
                directory = string.IsNullOrWhiteSpace(value) ? "." : value;
                directory = directory.Replace("\\", "/");

                // Trailing separators are trimmed only after the first two characters, so a "./"
                // or "//" prefix survives; for example, "docs/sub//" becomes "docs/sub".
                if (directory.Length > 2) 
                {
                    string suffix = directory.Substring(2, directory.Length - 2);
                    directory = directory.Substring(0, 2) + suffix.TrimEnd(new[] { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar });
                }

                // A leading slash that is not a "//" prefix gets a dot in front. So "/docs"
                // becomes "./docs" and is accepted as relative instead of being rejected as
                // rooted.
                if (!IsNetworkPath(directory) &&
                (directory?.StartsWith(Path.DirectorySeparatorChar.ToString()) == true ||
                    directory?.StartsWith(Path.AltDirectorySeparatorChar.ToString()) == true))
                {
                    directory = $".{directory}";
                }
                // Validation runs before normalization, so "a/../../b" is rejected here before its
                // '..' segments could be resolved away.
                ValidateDirectory();
                // Normalization resolves '.' and '..' segments, and the final Replace makes the
                // stored separator a backslash on every platform. For example, "./docs/x/../sub"
                // is stored as "docs\sub\".
                directory = NormalizeDirectory(directory).Replace("/", "\\");
            }
        }

        /// <summary>
        /// Имя файла.
        /// </summary>
        [DataMember(Name = "filename")]
        public string Filename
        {
            get { return filename; }
            set
            {
                filename = value;
                ValidateFileName();
            }
        }

        /// <summary>
        /// Rejects a null or blank name and any character in Path.GetInvalidFileNameChars, which
        /// includes the platform's directory separator.
        /// </summary>
        protected virtual void ValidateFileName()
        {
            if (string.IsNullOrWhiteSpace(filename))
            {
                throw new ArgumentException("Имя файла не может быть пустым.", nameof(Filename));
            }

            if (filename.Intersect(Path.GetInvalidFileNameChars()).Any())
            {
                throw new ArgumentException("Имя файла содержит недопустимые символы.", nameof(Filename));
            }
        }

        /// <summary>
        /// Checks run in this order, each throwing ArgumentException for Directory: invalid path
        /// characters, a rooted path, a network path, and a path that climbs above the root.
        /// </summary>
        protected virtual void ValidateDirectory()
        {
            if (directory.Intersect(Path.GetInvalidPathChars()).Any())
            {
                throw new ArgumentException("Путь к папке с файлом содержит недопустимые символы.", nameof(Directory));
            }

            if (Path.IsPathRooted(directory))
            {
                throw new ArgumentException("Путь к папке с файлом не может быть абсолютным.", nameof(Directory));
            }

            if (IsNetworkPath(directory))
            {
                throw new ArgumentException("Путь к папке с файлом не может быть сетевым.", nameof(Directory));
            }

            if (!IsDirectoryInsideParent(directory))
            {
                throw new ArgumentException("Путь к папке с файлом не может выходить за пределы корневой папки.", nameof(Directory));
            }
        }

        /// <summary>
        /// Any path whose first two characters are slashes of either kind counts as a network path;
        /// null does not.
        /// </summary>
        public static bool IsNetworkPath(string path)
        {
            if (path == null)
            {
                return false;
            }

            return path.Replace("\\", "/").StartsWith("//");
        }

        /// <summary>
        /// Walks the segments with a depth count: each name adds one, each '..' subtracts one and
        /// '.' is skipped, and dropping below zero means the path leaves the root. "a/../b" goes 1,
        /// 0, 1 and passes, while "a/../../b" reaches -1 and fails. A leading '..' is rejected
        /// outright, and a string with no segments passes.
        /// </summary>
        public static bool IsDirectoryInsideParent(string directory)
        {
            var directories = directory
                .Replace("\\", "/")
                .Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);

            if (directories.Any() && directories.First() == ParentTransitionSymbols)
            {
                return false;
            }

            var depth = 0;
            foreach (var d in directories.Where(d => d != "."))
            {
                depth += ParentTransitionSymbols.Equals(d) ? -1 : 1;
                if (depth < 0)
                    return false;
            }
            return true;
        }

        public static bool operator ==(FilePath obj1, FilePath obj2)
        {
            // The same reference, including two nulls, is equal. Otherwise a null left side is
            // unequal, and the rest defers to Equals.
            if (ReferenceEquals(obj1, obj2))
            {
                return true;
            }

            if (obj1 is null)
            {
                return false;
            }

            return obj1.Equals(obj2);
        }

        public static bool operator !=(FilePath obj1, FilePath obj2)
        {
            return !(obj1 == obj2);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as FilePath);
        }

        public bool Equals(FilePath other)
        {
            // This null test goes through the overloaded == operator, which for a non-null other
            // calls other.Equals(null) once. The ReferenceEquals branch in the operator is what
            // ends that nested call.
            if (other == null)
            {
                return false;
            }

            // Compares the combined ToString text, so a path of Docs and A.TXT equals one of docs
            // and a.txt.
            return PathComparer.Equals(ToString(), other.ToString());
        }

        public override int GetHashCode()
        {
            return PathComparer.GetHashCode(ToString());
        }

        public override string ToString()
        {
            return GetSanitizedPath();
        }

        private string GetSanitizedPath()
        {
            // Path.Combine of the stored directory and file name; with the empty root directory
            // the result is just the file name.
            return Path.Combine(Directory, Filename);
        }

        /// <summary>
        /// Resolves '.' and '..' by anchoring the path at a fixed platform root and asking
        /// Path.GetRelativePath for the way back. The result is root-relative with forward slashes,
        /// so "./docs/x/.." gives "docs".
        /// </summary>
        private static string GetSanitizedPath(string path)
        {
            var root = RuntimeInformation.IsOSPlatform(OSPlatform.Windows) ? "C:\\" : "/";          
            path = Path.GetRelativePath(root.Replace("\\", "/"), Path.Combine(root, path).Replace("\\", "/"));
            return path.Replace("\\", "/");            
        }

        private string NormalizeDirectory(string directory)
        {
            // These root spellings (blank, a lone separator, a dot plus a separator, or a lone
            // dot) all collapse to an empty directory.
            if (string.IsNullOrWhiteSpace(directory) ||
                directory.Equals(string.Format("{0}", Path.DirectorySeparatorChar)) ||
                directory.Equals(string.Format("{0}", Path.AltDirectorySeparatorChar)) ||
                directory.Equals(string.Format(".{0}", Path.DirectorySeparatorChar)) ||
                directory.Equals(string.Format(".{0}", Path.AltDirectorySeparatorChar)) ||
                directory.Equals("."))
            {
                return "";
            }
            
            // Any trailing separators left after sanitizing are dropped and exactly one platform
            // separator is appended.
            var newDir = GetSanitizedPath(directory)
                .TrimEnd(new[] { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar });

            return string.IsNullOrWhiteSpace(newDir) ? newDir : newDir + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// Lets callers write var (dir, name) = path to get the stored Directory and Filename.
        /// </summary>
        public void Deconstruct(out string directory, out string filename)
        {
            directory = Directory;
            filename = Filename;
        }
    }
}
