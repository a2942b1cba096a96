using System.Diagnostics;

namespace RalbeRix.Utilities.WebUtils
{
    public class HttpLinkLauncher
    {
        /// <summary>
        /// Opens the address with the program the shell has for it, usually the browser.
        /// </summary>
        public static void OpenLink(string url)
        {
            Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
        }
    }
}
