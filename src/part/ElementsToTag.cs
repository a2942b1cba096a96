/*
 * Bundles a Revit view, a list of elements to tag and a tagging configuration into one settable
 * object.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using RalbeRix.Revit.FramingDimensioning.BusinessLogic.Factories.Helpers;
using RalbeRix.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags;

internal class ElementsToTag
{
    /// <summary>
    /// The view and the element list may be left null, while TagConfig is declared non-nullable.
    /// </summary>
    public View? View { get; set; }
    public List<ElementOrLinkedElement>? ElementsComb { get; set; }
    public TaggingConfiguration TagConfig { get; set; }
}
