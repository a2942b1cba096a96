namespace RalbeRix.Repository.Common
{
    /// <summary>
    /// Identity and size of a framing type as the repository stores it.
    /// </summary>
    public class CommonTypeInfoBase
    {
        public string TypeName { get; set; }
        public string TypeFamilyName { get; set; }
        public string TypeUID { get; set; }
        public double Width { get; set; }
        public double Depth { get; set; }
    }
}
