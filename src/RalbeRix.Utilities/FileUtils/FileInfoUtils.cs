/*
 * Each method hands the path straight to the System.IO.File method of the same name, so times are
 * local and a missing file or bad path behaves as in that call.
 */
using System;
using System.IO;

namespace RalbeRix.Utilities.FileUtils
{
    /// <summary>
    /// Reads and writes a file's creation and last-write times.
    /// </summary>
    public class FileInfoUtils
    {
        public static DateTime GetCreationTime(string path) => File.GetCreationTime(path);

        public static void SetCreationTime(string path, DateTime creationTime) => File.SetCreationTime(path, creationTime);

        public static DateTime GetLastWriteTime(string path) => File.GetLastWriteTime(path);

        public static void SetLastWriteTime(string path, DateTime lastWriteTime) => File.SetLastWriteTime(path, lastWriteTime);
    }
}
