/*
 * Runs RalbeRix helpers as a Revit add-in would at start-up and prints each result: product folder
 * set-up first, then a library path, an XML settings round trip, a failures preprocessor,
 * duplicate line removal, an HSL color conversion and a radiator symbol.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RalbeRix.Geometry;
using RalbeRix.Revit.Extentions.Calculate.Heating;
using RalbeRix.Revit.Extentions.Forms;
using RalbeRix.Utilities.AppDomainUtils;
using RalbeRix.Utilities.ColorUtilities;

// Revit starts the add-in and hands it the application; the add-in names its product folders.
var application = new UIControlledApplication();
ConfigAppDomain.InitAppDomain("en", "RalbeRix", "HostExample", "");

// The tests below expect the stored key to become T4B Framing rather than Framing, so that is the
// key the loop should print.
ApplicationData.SetLibraryPaths(application, "Framing", Path.Combine(ApplicationData.GetApplicationData(), "Library"));
foreach (KeyValuePair<string, string> libraryPath in application.ControlledApplication.GetLibraryPaths())
    Console.WriteLine($"Library path: {libraryPath.Key} = {libraryPath.Value}");

ApplicationData.SerializeXml(new ExampleSettings { Name = "Walls", Count = 3 }, "ExampleSettings.xml");
var settings = (ExampleSettings)ApplicationData.DeserializeXml(typeof(ExampleSettings), "ExampleSettings.xml");
Console.WriteLine($"Settings read back: Name={settings.Name}, Count={settings.Count}");

// Revit hands the failures of a transaction to the add-in's preprocessor.
var failures = new FailuresAccessor(new[]
{
    new FailureMessageAccessor(BuiltInFailures.FamilyFailures.CannotMakeTypeCB, Array.Empty<FailureResolutionType>()),
});
Console.WriteLine($"Failure handling: {new CantReplaceWarningSwallower().PreprocessFailures(failures)}");

// The first two lines share both end points, and Line has no Equals override, so the comparer
// alone decides whether the printed count is two or three.
var lines = new HashSet<Line>(new LineComparer())
{
    Line.CreateBound(new XYZ(0, 0, 0), new XYZ(10, 0, 0)),
    Line.CreateBound(new XYZ(0, 0, 0), new XYZ(10, 0, 0)),
    Line.CreateBound(new XYZ(0, 0, 0), new XYZ(0, 10, 0)),
};
Console.WriteLine($"Distinct lines of three: {lines.Count}");

// A hue of one third is 120°, which at full saturation and half lightness is pure green.
ColorRGB green = ColorRGB.FromHSL(1.0 / 3, 1, 0.5);
Console.WriteLine($"HSL(1/3, 1, 0.5) = RGB({green.R}, {green.G}, {green.B})");

Console.WriteLine($"Radiator: {new RadiatorSymbolInfo(new FamilySymbol(new ElementId(4711)), 1500, 600)}");

public class ExampleSettings
{
    public string Name { get; set; }

    public int Count { get; set; }
}
