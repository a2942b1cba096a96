using System.Windows;

namespace RalbeRix.Common.UI.ViewInitialization.ViewInitiliazers
{
    /// <summary>
    /// Leaves the window as its XAML built it.
    /// </summary>
    public class EmptyViewInitializer : IViewInitializer
    {
        public void InitializeView(Window view)
        {
        }
    }
}
