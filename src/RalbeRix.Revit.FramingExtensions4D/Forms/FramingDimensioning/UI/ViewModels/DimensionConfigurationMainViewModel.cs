using System.Collections.Generic;
using System.Collections.ObjectModel;
using RalbeRix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using RalbeRix.Utilities.AppDomainUtils;

namespace RalbeRix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
  /// <summary>
  /// Keeps the names of the saved dimension configurations in the user's settings file.
  /// </summary>
  public class DimensionConfigurationMainViewModel : ViewModelBaseForDetails
  {
    private const string FileName = "DimensionConfigurations.xml";

    public ObservableCollection<string> ConfigurationNames { get; } = new ObservableCollection<string>();

    /// <summary>
    /// Replaces the names with the saved ones; with none saved the list stays empty.
    /// </summary>
    public void Load()
    {
      this.ConfigurationNames.Clear();
      if (ApplicationData.DeserializeXml(typeof(List<string>), FileName) is List<string> names)
      {
        foreach (string name in names)
          this.ConfigurationNames.Add(name);
      }
    }

    /// <summary>
    /// Saves the names before the dialog closes with true.
    /// </summary>
    protected override void Ok()
    {
      ApplicationData.SerializeXml(new List<string>(this.ConfigurationNames), FileName);
      base.Ok();
    }
  }
}
