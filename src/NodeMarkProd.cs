/*
 * Holds a name, a count and two masses as mutable data, in the same shape as NodeCOM but without
 * the draw name and the two extra integers. Nothing is computed or checked.
 */
namespace Classes
{
    public class NodeMarkProd
    {
        private string mName;

        private int mCnt;

        private double m;

        private double mN;

        /// <summary>
        /// Arguments are stored unchanged, so a null name or a negative count passes straight
        /// through.
        /// </summary>
        public NodeMarkProd(string _mName, int _mCnt, double _m, double _mN)
        {
            mName = _mName;
            mCnt = _mCnt;
            m = _m;
            mN = _mN;
        }

        /// <summary>
        /// The name starts empty rather than null, and all numbers start at zero.
        /// </summary>
        public NodeMarkProd()
        {
            mName = "";
            mCnt = 0;
            mN = 0;
            m = 0;
        }

        public string MName
        {
            get
            {
                return mName;
            }
            set
            {
                mName = value;
            }
        }

        public int MCnt
        {
            get
            {
                return mCnt;
            }
            set
            {
                mCnt = value;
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

        /// <summary>
        /// Exposes mN alongside Mass; the two are set independently and never compared.
        /// </summary>
        public double NominalMass
        {
            get
            {
                return mN;
            }
            set
            {
                mN = value;
            }
        }
    }
}
