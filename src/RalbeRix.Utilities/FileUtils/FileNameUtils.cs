using System.IO;

namespace RalbeRix.Utilities.FileUtils
{
    public class FileNameUtils
    {
        /// <summary>
        /// A name in the file's own folder that no file uses yet: the file name followed by an
        /// index and ".tmp".
        /// </summary>
        public static string GetFileTempName(string fullPath)
        {
            string folder = Path.GetDirectoryName(fullPath);
            string name = Path.GetFileNameWithoutExtension(fullPath);
            string tempName;
            int index = 0;
            do
            {
                ++index;
                tempName = Path.Combine(folder, name + "_" + index.ToString() + ".tmp");
            }
            while (File.Exists(tempName));
            return tempName;
        }
    }
}
