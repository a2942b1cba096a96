/*
 * Pairs a Revit Element with a KeyValue; both public fields take the constructor arguments and
 * stay reassignable.
 */
using RalbeRix.ElementExtentions.StorageClasses;
using Autodesk.Revit.DB;

namespace RalbeRix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util;

public class ElementAndKeyValue(Element element, KeyValue keyValue)
{
    public Element Element = element;
    public KeyValue KeyValue = keyValue;
}
