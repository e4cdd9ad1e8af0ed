using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;

namespace Classes
{
    /// <summary>
    /// One section of the rolled-steel library: the kind (the text of its "Прокат" button), the
    /// library named with its standard, the section, mass per metre (kg/m; kg/m2 for a plate) and surface per metre (m2/m).
    /// </summary>
    public class Prokat
    {
        private string kind, library, section;
        private double mass, square;

        public Prokat(string _kind, string _library, string _section, double _mass, double _square)
        {
            kind = _kind;
            library = _library;
            section = _section;
            mass = _mass;
            square = _square;
        }

        public string Kind { get { return kind; } }
        public string Library { get { return library; } }
        public string Section { get { return section; } }
        public double Mass { get { return mass; } }
        public double Square { get { return square; } }

        /// <summary>
        /// Reads the library file: one section a line, "kind;library;section;kg/m;m2/m"; lines
        /// starting with # are comments.
        /// </summary>
        public static List<Prokat> Load(string path)
        {
            List<Prokat> list = new List<Prokat>();
            foreach (string line in File.ReadAllLines(path))
            {
                if (line.Trim() == "" || line.StartsWith("#")) { continue; }
                string[] p = line.Split(';');
                list.Add(new Prokat(p[0], p[1], p[2], double.Parse(p[3], CultureInfo.InvariantCulture), double.Parse(p[4], CultureInfo.InvariantCulture)));
            }
            return list;
        }

        /// <summary>
        /// The thickness in mm of a plate section written "- t" (or "- t рифл").
        /// </summary>
        public static double Thickness(string section)
        {
            Match m = Regex.Match(section, @"\d+([.,]\d+)?");
            return m.Success ? double.Parse(m.Value.Replace(',', '.'), CultureInfo.InvariantCulture) : 0;
        }
    }
}
