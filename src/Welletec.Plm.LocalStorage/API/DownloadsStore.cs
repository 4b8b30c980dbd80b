/*
 * Stores download content as files named after each download's identifier and hands a finished
 * file on to another store. Save appends incoming stream content to the file. Store then gives the
 * file's full local path to the destination store and deletes the local copy. Paths come from
 * ResolvePhysicalPathImpl, which uses only the download identifier.
 */
using System;
using System.IO;
using PhysicalFileInfo = System.IO.FileInfo;

namespace LocalStorage.API
{
	public class DownloadsStore : FileStore<FileDownload>
	{
		public DownloadsStore(string directory)
			: base(directory)
		{
		}

		public void Save(FileDownload download, Stream content)
		{
			PhysicalFileInfo physicalFile = GetPhysicalFile(download);
			// The folder is created first because opening a file inside a missing directory fails.
			physicalFile.Directory.Create();
			// Append mode means repeated Save calls for one download add to the same file rather
			// than replace it, so chunks must arrive in order. FileShare.None keeps other handles
			// out while writing.
			using (FileStream destination = physicalFile.Open(FileMode.Append, FileAccess.Write, FileShare.None))
			{
				content.CopyTo(destination);
			}
		}

		/// <summary>
		/// Перемещает содержимое выгрузки в выбранное хранилище.
		/// </summary>
		/// <param name="download">Выгрузка.</param>
		/// <param name="destination">Хранилище для назначения.</param>
		/// <returns>Путь, по которому выгрузка размещена в хранилище назначения.</returns>
		public string Store<TFile>(FileDownload download, FileStore<TFile> destination)
			where TFile : Welletec.Plm.AppServer.Contracts.Models.IPdmFile
		{
			PhysicalFileInfo physicalFile = GetPhysicalFile(download);
			// The cast throws InvalidCastException when the wrapped file is not a TFile. The
			// destination receives the local path before the local copy is deleted on the next
			// line.
			var filePath = destination.Add((TFile)download.File, physicalFile.FullName);
			DeleteCore(download, true);
			return filePath;
		}

		public void Clear()
		{
			ClearCore(false);
		}

		protected override Welletec.Plm.AppServer.Contracts.Models.FilePath ResolvePhysicalPathImpl(FileDownload download)
		{
			// The "D" format gives the hyphenated 36-character GUID form, and no directory part is
			// passed.
			return new Welletec.Plm.AppServer.Contracts.Models.FilePath(null, download.DownloadId.ToString("D"));
		}
	}
}
