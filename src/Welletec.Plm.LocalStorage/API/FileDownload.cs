/*
 * Wraps an existing PDM file and adds a download identifier. Every IPdmFile member forwards to the
 * wrapped file, so a download reports the same ids, path and properties as its file.
 */
using System;
using Welletec.Plm.AppServer.Contracts.Models;

namespace LocalStorage.API
{
	public class FileDownload : IPdmFile
	{
		/// <summary>
		/// Файл, к которому относится выгрузка.
		/// </summary>
		public IPdmFile File { get; }

		/// <summary>
		/// Уникальный идентификатор выгрузки.
		/// </summary>
		public Guid DownloadId { get; set; }

		/// <summary>
		/// Forwarded members read the wrapped file on each access rather than copying values at
		/// construction.
		/// </summary>
		public int DocumentId => File.DocumentId;

		public int Id => File.Id;

		public FilePath Path => File.Path;

		public bool IsReadOnly => File.IsReadOnly;

		public FileProperties Properties => File.Properties;

		public bool ForceUniqueName => File.ForceUniqueName;

		public FileDownload(IPdmFile file)
		{
			File = file;
		}
	}
}
