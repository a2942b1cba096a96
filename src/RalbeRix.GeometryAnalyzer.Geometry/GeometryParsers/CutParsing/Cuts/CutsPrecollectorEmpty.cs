/*
 * Satisfies the cut precollector contract without any analysis: whatever list is in Cuts is handed
 * back for every element and face set.
 */
using RalbeRix.Common;
using RalbeRix.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using RalbeRix.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using RalbeRix.GeometryAnalyzer.Models;
using System.Collections.Generic;

namespace RalbeRix.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;

/// <summary>
/// Заглушенный класс для коллектора разрезов
/// </summary>
public class CutsPrecollectorEmpty : ICutsPrecollector
{
    public List<CutInfo> Cuts { get; set; } = new();

    public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
    {
        // The arguments are ignored, and the caller gets the same list instance, so changes to the
        // result also change Cuts.
        return Cuts;
    }
}
