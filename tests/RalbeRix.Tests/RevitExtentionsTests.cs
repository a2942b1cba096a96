/*
 * Checks CantReplaceWarningSwallower.PreprocessFailures on sets of failure messages, and the text
 * form of RadiatorSymbolInfo. Preprocess runs the swallower with console output redirected, so
 * each test can assert both the processing result and anything printed.
 */
using System;
using System.IO;
using Autodesk.Revit.DB;
using RalbeRix.Revit.Extentions.Calculate.Heating;
using RalbeRix.Revit.Extentions.Forms;
using Xunit;

namespace RalbeRix.Tests;

public class RevitExtentionsTests
{
    /// <summary>
    /// A failure id made from a new Guid, so no built-in failure rule matches it.
    /// </summary>
    private static readonly FailureDefinitionId OtherFailure = new FailureDefinitionId(Guid.NewGuid());

    private static (FailureProcessingResult Result, string Console) Preprocess(params FailureMessageAccessor[] messages)
    {
        // The current writer is kept so that the finally block can restore it, even when
        // PreprocessFailures throws. Otherwise later tests would write into this StringWriter.
        TextWriter console = Console.Out;
        var output = new StringWriter();
        Console.SetOut(output);
        try
        {
            var result = new CantReplaceWarningSwallower().PreprocessFailures(new FailuresAccessor(messages));
            return (result, output.ToString());
        }
        finally
        {
            Console.SetOut(console);
        }
    }

    [Fact]
    public void SwallowerContinuesWhenNoMessageHitsARule()
    {
        // A message with two resolution types and no matching rule leaves the transaction to
        // continue silently.
        var outcome = Preprocess(new FailureMessageAccessor(OtherFailure, new[] { FailureResolutionType.Default, FailureResolutionType.DeleteElements }));

        Assert.Equal(FailureProcessingResult.Continue, outcome.Result);
        Assert.Equal("", outcome.Console);
    }

    [Fact]
    public void SwallowerRollsBackWithDialogAfterThreeAttemptedResolutions()
    {
        // When both messages carry three resolution types, the swallower rolls back and prints the
        // error line.
        var attempts = new[] { FailureResolutionType.Default, FailureResolutionType.DeleteElements, FailureResolutionType.SkipElements };
        var outcome = Preprocess(
            new FailureMessageAccessor(OtherFailure, attempts),
            new FailureMessageAccessor(OtherFailure, attempts));

        Assert.Equal(FailureProcessingResult.ProceedWithRollBack, outcome.Result);
        Assert.Equal("Error: Cannot resolve failures - transaction will be rolled back." + Environment.NewLine, outcome.Console);
    }

    [Fact]
    public void SwallowerRollsBackWithoutDialogWhenTheTypeCannotBeMade()
    {
        // A CannotMakeTypeCB failure among the messages leads to rollback with nothing printed.
        var outcome = Preprocess(
            new FailureMessageAccessor(OtherFailure, Array.Empty<FailureResolutionType>()),
            new FailureMessageAccessor(BuiltInFailures.FamilyFailures.CannotMakeTypeCB, Array.Empty<FailureResolutionType>()));

        Assert.Equal(FailureProcessingResult.ProceedWithRollBack, outcome.Result);
        Assert.Equal("", outcome.Console);
    }

    [Fact]
    public void RadiatorSymbolInfoNamesSymbolPowerAndLength()
    {
        var info = new RadiatorSymbolInfo(new FamilySymbol(new ElementId(4711)), 1500, 600);

        // The text joins the symbol's element id, power and length as key=value pairs separated by
        // semicolons.
        Assert.Equal("symbolId=4711;Power=1500;Length=600", info.ToString());
    }
}
