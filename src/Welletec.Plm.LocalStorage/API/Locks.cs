/*
 * Locks files by setting their read-only attribute and puts back the earlier attribute on dispose.
 * A project lock holds a collection of file locks and releases each of them together.
 */
using System;

namespace LocalStorage.API
{
    using System.Collections.Generic;
    using PhysicalFileInfo = System.IO.FileInfo;

    public class FileLock : IDisposable
    {
        private readonly bool _originalValue;
        private readonly PhysicalFileInfo _file;

        public string Path => _file.FullName;

        public FileLock(PhysicalFileInfo file)
        {
            _file = file;
            // Refresh makes the attribute read next reflect the disk now, not a cached state from
            // an earlier read.
            _file.Refresh();
            _originalValue = _file.IsReadOnly;
            SetLock(true);
        }

        public void Dispose()
        {
            // Restoring the saved value rather than false leaves a file that was already read-only
            // still read-only.
            SetLock(_originalValue);
        }

        private void SetLock(bool value)
        {
            _file.IsReadOnly = value;
        }
    }

    public class ProjectLock : IDisposable
    {
        private readonly ICollection<FileLock> _fileLocks;

        public int ProjectId { get; }

        internal ProjectLock(int id, ICollection<FileLock> locks)
        {
            ProjectId = id;
            _fileLocks = locks;
        }

        public void Dispose()
        {
            foreach (var fileLock in _fileLocks)
                fileLock.Dispose();
        }
    }
}
