using System;
using System.IO;
using Welletec.Plm.AppServer.Contracts.Models;
using PhysicalFileInfo = System.IO.FileInfo;

namespace LocalStorage.API
{
    /// <summary>
    /// Файловое рабочее хранилище проекта.
    /// </summary>
    public class WorkStore : FileStore<PdmProjectFile>
	{
        public WorkStore(string directory)
			: base(directory)
		{
		}

		/// <summary>
		/// Добавляет содержимое во вновь созданный файл.
		/// </summary>
		/// <param name="file">Новый файл.</param>
		/// <param name="content">Содержимое файла.</param>
		/// <returns>Путь к новому файлу.</returns>
		public string Add(PdmProjectFile file, Stream content)
		{
			// An existing file is rejected up front. CreateNew still throws if a file appears
			// between this check and the open.
			PhysicalFileInfo physicalFile = GetPhysicalFile(file);
			if (physicalFile.Exists)
				throw new ArgumentException($"Файл \"{physicalFile.FullName}\" уже существует", nameof(file));

			physicalFile.Directory.Create();
			using (FileStream destination = physicalFile.Open(FileMode.CreateNew, FileAccess.Write, FileShare.None))
			{
				// Copies from the stream's current position; the stream is not disposed here.
				content.CopyTo(destination);
			}

			// Source and target are the same path, so the base Add only applies properties and
			// returns the path.
			return Add(file, physicalFile.FullName);
		}

		/// <summary>
		/// Запрещает редактирование файла на доступ к файлу в хранилище до окончания работы с ним.
		/// </summary>
		/// <param name="file">Заблокированный файл.</param>
		/// <returns>Объект, управляющий состоянием блокировки.</returns>
		public FileLock Lock(PdmProjectFile file)
		{
			return Lock(ResolvePhysicalPathImpl(file));
		}

		/// <summary>
		/// Заблокировать файл в хранилище.
		/// </summary>
		/// <param name="filePath">Путь к файлу в хранилище без каталога хранилища.</param>
		public FileLock Lock(FilePath filePath)
		{
			PhysicalFileInfo file = GetPhysicalFile(filePath);

			if (!file.Exists)
				throw new FileNotFoundException("Файл не найден", file.FullName);

			return new FileLock(file);
		}

		public void Rename(PdmProjectFile originalFile, PdmProjectFile file, bool force = false)
		{
			if (!Contains(originalFile))
				throw new FileNotFoundException(originalFile.Path.ToString());

			PhysicalFileInfo oldFile = GetPhysicalFile(originalFile);
			PhysicalFileInfo newFile = GetPhysicalFile(file);

			newFile.Directory.Create();

			// Skipped when the paths differ only in case, so a case-only rename does not delete
			// the file itself. Without force, an existing target makes MoveTo throw.
			if (force && !string.Equals(oldFile.FullName, newFile.FullName, StringComparison.OrdinalIgnoreCase))
				newFile.Delete();

			oldFile.MoveTo(newFile.FullName);
		}

		/// <summary>
		/// Отмечает файл как удаленный.
		/// </summary>
		/// <param name="file">Удаленный файл.</param>
		/// <returns>Файл был отмечен как удаленный.</returns>
		public bool Delete(PdmProjectFile file, bool force = true)
		{
			if (DeleteCore(file, force))
			{
				// Status is marked deleted only when DeleteCore succeeds.
				file.Status.IsDeleted = true;
				return true;
			}

			return false;
		}

		public bool Delete(FilePath path, bool force = true)
		{
			return DeleteCore(path, force);
		}

		/// <summary>
		/// Возвращает путь к файлу в другом возможном расположении.
		/// </summary>
		/// <param name="file">Файл.</param>
		/// <param name="newRoot">Базовый каталог нового расположения.</param>
		/// <returns>Возможный путь.</returns>
		public string GetPath(PdmProjectFile file, string newRoot)
		{
			bool isPathRooted;
			try
			{
				// IsPathRooted can throw ArgumentException for invalid characters; that case
				// counts as not rooted.
				isPathRooted = Path.IsPathRooted(newRoot);
			}
			catch (ArgumentException)
			{
				isPathRooted = false;
			}

			if (!isPathRooted)
				throw new ArgumentException($"\"{newRoot}\" не является абсолютным путем или имеет недопустимый формат", nameof(newRoot));

			var path = ResolvePhysicalPathImpl(file);

			PhysicalFileInfo fileInfo = new PhysicalFileInfo(HandleLongPath(Path.Combine(newRoot, path.ToString())));

			return fileInfo.FullName;
		}
	}
}
