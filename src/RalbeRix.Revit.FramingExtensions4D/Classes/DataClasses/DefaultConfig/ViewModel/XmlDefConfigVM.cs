/*
 * Groups settings for vertical and horizontal elements, with one TypeSettingsVM per orientation
 * holding five RuleParameterExtended values.
 */
using RalbeRix.Revit.FramingExtensions4D.Forms.RP;
using System.Xml.Serialization;

namespace RalbeRix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    public class VerticalAndHorizontalTypesVM
    {
        public TypeSettingsVM VerticalElementsSettings { get; set; }
        public TypeSettingsVM HorizontalElementsSettings { get; set; }
    }

    /// <summary>
    /// Both orientations use this type, so a property added here appears under vertical and
    /// horizontal settings alike.
    /// </summary>
    public class TypeSettingsVM
    {
        public RuleParameterExtended SelectedType { get; set; }
        public RuleParameterExtended Width { get; set; }
        public RuleParameterExtended Depth { get; set; }
        public RuleParameterExtended DepthByLayer { get; set; }
        public RuleParameterExtended UseForAll { get; set; }
    }
}
