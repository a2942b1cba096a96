using System.IO;

namespace RalbeRix.Utilities.FileUtils
{
    /// <summary>
    /// Thin wrappers over the file system calls that the path builders use.
    /// </summary>
    public class InputOutputUtilities
    {
        public static bool DirectoryExists(string path) => Directory.Exists(path);

        /// <summary>
        /// Creates every missing level of the path.
        /// </summary>
        public static void CreateDirectory(string path) => Directory.CreateDirectory(path);

        public static void DeleteFile(string path) => File.Delete(path);

        /// <summary>
        /// Replaces the target when it already exists.
        /// </summary>
        public static void CopyFile(string sourcePath, string targetPath) => File.Copy(sourcePath, targetPath, true);
    }
}
