using System.Windows;

namespace RalbeRix.Common.UI.ViewInitialization
{
    /// <summary>
    /// Prepares a window after its XAML is built and before its view model is attached.
    /// </summary>
    public interface IViewInitializer
    {
        void InitializeView(Window view);
    }
}
