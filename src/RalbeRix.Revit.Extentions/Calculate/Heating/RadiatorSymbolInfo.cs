/*
 * Bundles a Revit family symbol with a power and a length value, so candidate radiator types can
 * be compared together and logged as one line.
 */
using Autodesk.Revit.DB;

namespace RalbeRix.Revit.Extentions.Calculate.Heating
{
    /// <summary>
    /// 用于筛选符合条件的散热器族类型的临时类
    /// </summary>
    public class RadiatorSymbolInfo
    {
        public FamilySymbol symbol;
        public double Power;
        public double Length;

        public RadiatorSymbolInfo(FamilySymbol symbol, double Power, double Length)
        {
            this.symbol = symbol;
            this.Power = Power;
            this.Length = Length;
        }

        public override string ToString()
        {
            // Joins the symbol's element id, power and length with semicolons; a null symbol
            // throws here.
            return "symbolId=" + symbol.Id + ";Power=" + Power + ";Length=" + Length;
        }
    }
}
