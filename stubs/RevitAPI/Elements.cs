// Stand-in for Autodesk Revit's API (Autodesk.Revit.DB): elements and their ids, as far as RalbeRix calls them.
namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Identifies an element of a model by its integer value.
    /// </summary>
    public class ElementId
    {
        public ElementId(long value)
        {
            this.Value = value;
        }

        public long Value { get; }

        public override string ToString() => this.Value.ToString();
    }

    /// <summary>
    /// An element of a model, known here by its id only.
    /// </summary>
    public class Element
    {
        protected Element(ElementId id)
        {
            this.Id = id;
        }

        public ElementId Id { get; }
    }

    public class FamilySymbol : Element
    {
        public FamilySymbol(ElementId id) : base(id)
        {
        }
    }

    public class Dimension : Element
    {
        public Dimension(ElementId id) : base(id)
        {
        }
    }

    public class IndependentTag : Element
    {
        public IndependentTag(ElementId id) : base(id)
        {
        }
    }
}
