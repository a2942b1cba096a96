using System;
using System.Windows.Input;
using RalbeRix.Wpf.Extensions.Base;

namespace RalbeRix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base
{
  /// <summary>
  /// Base of the dialog view models. The view closes itself, with the given result, when Close is
  /// raised.
  /// </summary>
  public class ViewModelBaseForDetails
  {
    private ICommand _okCommand;

    public event Action<bool> Close;

    /// <summary>
    /// Runs Ok, which closes the dialog with true.
    /// </summary>
    public ICommand OkCommand
    {
      get
      {
        return _okCommand ?? (_okCommand = new RelayCommandWithRS(delegate (object param)
        {
          this.Ok();
        }));
      }
    }

    public void CloseView(bool result)
    {
      this.Close?.Invoke(result);
    }

    protected virtual void Ok()
    {
      this.CloseView(true);
    }
  }
}
