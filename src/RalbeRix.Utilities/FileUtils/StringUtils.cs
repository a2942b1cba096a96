using System.Text;

namespace RalbeRix.Utilities.FileUtils
{
    public class StringUtils
    {
        private const string ForbiddenFileNameCharacters = "<>:\"/|?*";

        /// <summary>
        /// Replaces each character that Windows forbids in a file name with an underscore. A
        /// backslash is kept, because it separates the sub-folders a name may carry.
        /// </summary>
        public static string PrepareFileName(string fileName)
        {
            StringBuilder builder = new StringBuilder(fileName.Length);
            foreach (char character in fileName)
            {
                builder.Append(character < ' ' || ForbiddenFileNameCharacters.IndexOf(character) >= 0 ? '_' : character);
            }
            return builder.ToString();
        }
    }
}
