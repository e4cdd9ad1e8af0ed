/*
 * Holds profile, standard and steel text with a mass, and the full constructor normalizes the
 * profile text before storing it.
 */
namespace Classes
{
    public class NodeMExc
    {
        private string prof;

        private string gost;

        private string steel;

        private double m;

        public NodeMExc(string _prof, string _gost, string _steel, double _m)
        {
            // When the profile contains the marker substring, every "- " pair is removed, so a
            // marked profile ending in "- 5" ends in "5". A null _prof throws a
            // NullReferenceException here, and the Prof setter skips this step.
            if (_prof.Contains("рифл")) { _prof = _prof.Replace("- ", ""); }            
            prof = _prof;
            gost = _gost;
            steel = _steel;
            m = _m;
        }

        /// <summary>
        /// The strings start empty rather than null, so Prof, Gost and Steel can be read without
        /// null checks.
        /// </summary>
        public NodeMExc()
        {
            steel = "";
            gost = "";
            prof = "";
            m = 0;
        }

        public string Prof
        {
            get
            {
                return prof;
            }
            set
            {
                prof = value;
            }
        }

        public string Steel
        {
            get
            {
                return steel;
            }
            set
            {
                steel = value;
            }
        }

        public string Gost
        {
            get
            {
                return gost;
            }
            set
            {
                gost = value;
            }
        }

        public double Mass
        {
            get
            {
                return m;
            }
            set
            {
                m = value;
            }
        }
    }
}
