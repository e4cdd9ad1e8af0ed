using System.Collections.Generic;

namespace Classes
{
    /// <summary>
    /// A shipping mark: a NodeDetMark (name, mass, weld-metal mass and the part rows with their т, н
    /// and монт. counts, a part row naming its part of the base) with its category, count, fire
    /// protection, whether weld metal counts, coating surface of one mark and its fastener sets.
    /// </summary>
    public class Mark : NodeDetMark
    {
        private string category, fireDef;
        private int count;
        private bool direct;
        private double square;
        private List<MarkMetiz> metizList;

        public Mark()
        {
            category = fireDef = "";
            count = 1;
            direct = false;
            square = 0;
            metizList = new List<MarkMetiz>();
        }

        public string Category { get { return category; } set { category = value; } }
        public string FireDef { get { return fireDef; } set { fireDef = value; } }
        public int Count { get { return count; } set { count = value; } }
        public bool Direct { get { return direct; } set { direct = value; } }
        public double Square { get { return square; } set { square = value; } }
        public List<MarkMetiz> MetizList { get { return metizList; } set { metizList = value; } }

        /// <summary>
        /// Mass without weld metal.
        /// </summary>
        public double NominalMass { get { return Mass - MNapl; } }

        /// <summary>
        /// Refreshes each part row from the base (section, size, steel, note, masses) and computes the
        /// mark: mass = sum of part mass x (т + н + монт.), plus weldShare percent of it when weld
        /// metal counts; surface = sum of part surface x (т + н + монт.).
        /// </summary>
        public void Calc(List<Detail> dets, double weldShare)
        {
            double m = 0, s = 0;
            foreach (NodeDet nd in DetList)
            {
                Detail d = dets.Find(x => x.Name == nd.Name);
                if (d == null) { continue; }
                int cnt = nd.CntT + nd.CntN + nd.CntMont;
                nd.Prof = d.Section;
                nd.Length = d.Size;
                nd.Steel = d.Steel;
                nd.Note = d.Note;
                nd.MSing = d.Mass;
                nd.MAll = d.Mass * cnt;
                m += nd.MAll;
                s += d.Square * cnt;
            }
            MNapl = direct ? m * weldShare / 100 : 0;
            Mass = m + MNapl;
            square = s;
        }
    }
}
