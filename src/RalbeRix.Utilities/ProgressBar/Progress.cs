namespace RalbeRix.Utilities.ProgressBar
{
    /// <summary>
    /// Shared state of the progress display shown during long operations.
    /// </summary>
    public class Progress
    {
        public static bool IsCancelButtonVisible { get; private set; } = true;

        public static void HideCancelButton()
        {
            IsCancelButtonVisible = false;
        }
    }
}
