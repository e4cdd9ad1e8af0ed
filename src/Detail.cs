using System.Globalization;

namespace Classes
{
    /// <summary>
    /// A part of the project's base: name, steel, kind of rolled steel, library, section, size in mm
    /// (length, and width for plates), note, and the mass (kg) and coating surface (m2) of one part.
    /// </summary>
    public class Detail
    {
        private string name, steel, kind, library, section, note;
        private double l, b, mass, square;

        public Detail()
        {
            name = steel = kind = library = section = note = "";
            l = b = mass = square = 0;
        }

        public string Name { get { return name; } set { name = value; } }
        public string Steel { get { return steel; } set { steel = value; } }
        public string Kind { get { return kind; } set { kind = value; } }
        public string Library { get { return library; } set { library = value; } }
        public string Section { get { return section; } set { section = value; } }
        public string Note { get { return note; } set { note = value; } }
        public double L { get { return l; } set { l = value; } }
        public double B { get { return b; } set { b = value; } }
        public double Mass { get { return mass; } set { mass = value; } }
        public double Square { get { return square; } set { square = value; } }

        /// <summary>
        /// "L" for a section, "LxB" for a plate (a part with a width).
        /// </summary>
        public string Size
        {
            get
            {
                string size = l.ToString(CultureInfo.InvariantCulture);
                if (b > 0) { size += "x" + b.ToString(CultureInfo.InvariantCulture); }
                return size;
            }
        }

        /// <summary>
        /// Computes mass and surface from the library section: a section by its kg/m and m2/m over
        /// the length; a plate ("- t") by its kg/m2 over L x B, the surface as both faces and the edges.
        /// </summary>
        public void Calc(Prokat prokat)
        {
            if (b > 0)
            {
                double t = Prokat.Thickness(section);
                mass = prokat.Mass * l * b / 1e6;
                square = (2 * l * b + 2 * (l + b) * t) / 1e6;
            }
            else
            {
                mass = prokat.Mass * l / 1000;
                square = prokat.Square * l / 1000;
            }
        }
    }
}
