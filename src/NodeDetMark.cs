/*
 * Groups NodeDet records under a name with two numeric values, exposed as Mass and MNapl. Both
 * constructors start with an empty list and MNapl at zero, and callers add records through
 * DetList.
 */
using System.Collections.Generic;


namespace Classes
{
    public class NodeDetMark
    {
        private string mName;
        private double m;
        private double mNapl;
        private List<NodeDet> detList;


        public NodeDetMark(string _mName, double _m)
        {
            mName = _mName;
            m = _m;
            mNapl = 0;
            detList = new List<NodeDet>();
        }
        public NodeDetMark()
        {
            mName = "";
            m = 0;
            mNapl = 0;
            detList = new List<NodeDet>();
        }

        public string MName { get { return mName; } set { mName = value; } }
        public double Mass { get { return m; } set { m = value; } }
        public double MNapl { get { return mNapl; } set { mNapl = value; } }
        /// <summary>
        /// The setter stores the given list reference itself, so the list can be shared with the
        /// caller or set to null.
        /// </summary>
        public List<NodeDet> DetList { get { return detList; } set { detList = value; } }
    }
}
