using System.Collections.Generic;

namespace Classes
{
    /// <summary>
    /// A fastener set ("Набор"): a name and its lines taken from the fastener catalogue.
    /// </summary>
    public class MetizSet
    {
        private string name;
        private List<MetizLine> lines;

        public MetizSet(string _name)
        {
            name = _name;
            lines = new List<MetizLine>();
        }

        public string Name { get { return name; } set { name = value; } }
        public List<MetizLine> Lines { get { return lines; } set { lines = value; } }
    }
}
