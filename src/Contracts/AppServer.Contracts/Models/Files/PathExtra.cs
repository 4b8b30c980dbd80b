namespace Welletec.Plm.AppServer.Contracts.Models
{
    /// <summary>
    /// Операции с путями, которых нет в System.IO.Path на всех средах выполнения.
    /// </summary>
    internal static class PathExtra
    {
        /// <summary>
        /// Возвращает путь <paramref name="path"/> относительно <paramref name="relativeTo"/>.
        /// </summary>
        public static string GetRelativePath(string relativeTo, string path)
        {
            return System.IO.Path.GetRelativePath(relativeTo, path);
        }
    }
}
