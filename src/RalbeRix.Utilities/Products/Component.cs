using System.Collections.Generic;

namespace Ac.Products
{
    /// <summary>
    /// A product component, described by its key and value parameters.
    /// </summary>
    public class Component
    {
        public List<ComponentParameter> Parameters { get; set; }
    }

    public class ComponentParameter
    {
        public string Key { get; set; }

        public string Value { get; set; }
    }
}
