/*
 * Implements the opening-curve validator by accepting every curve unconditionally.
 */
using Autodesk.Revit.DB; 

namespace RalbeRix.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class EmptyValidator : IOpeningCurveValidator
    {
        /// <summary>
        /// Never reads c, so even null yields true.
        /// </summary>
        public bool IsCurveValidForFrame(Curve c) => true; 
    }
}
