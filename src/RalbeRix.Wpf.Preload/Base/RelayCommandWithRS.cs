using System;
using System.Windows.Input;

namespace RalbeRix.Wpf.Extensions.Base;

/// <summary>
/// A command that runs the given action. It can always run, and WPF asks again whenever it
/// re-checks its commands (RequerySuggested).
/// </summary>
public class RelayCommandWithRS : ICommand
{
    private readonly Action<object> _execute;

    public RelayCommandWithRS(Action<object> execute)
    {
        _execute = execute;
    }

    public event EventHandler CanExecuteChanged
    {
        add { CommandManager.RequerySuggested += value; }
        remove { CommandManager.RequerySuggested -= value; }
    }

    public bool CanExecute(object parameter) => true;

    public void Execute(object parameter) => _execute(parameter);
}
