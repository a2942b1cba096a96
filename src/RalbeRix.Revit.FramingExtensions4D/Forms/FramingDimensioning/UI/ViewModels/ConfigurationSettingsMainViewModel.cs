/*
 * Adds nothing to its base, so OkCommand only closes the dialog with true.
 */
using RalbeRix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace RalbeRix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
  public class ConfigurationSettingsMainViewModel : ViewModelBaseForDetails
  {
  }
}
