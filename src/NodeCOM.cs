/*
 * Holds one mutable record of two text names, three integers and two masses, with one get/set
 * property per field. Neither constructor nor any property checks or derives anything, so every
 * value read back is exactly the value last stored.
 */
namespace Classes
{
    public class NodeCOM
    {
        private string mName;

        private string drawName;

        private int mCnt;

        private double m;

        private double mN;

        private int dNumb;

        private int dCnt;

        /// <summary>
        /// Parameters come in the order name, draw name, mCnt, mass, mN, dNumb, dCnt, which differs
        /// from the field order. Callers must pass them positionally in this order, because each
        /// argument is stored as given, including null strings or negative numbers.
        /// </summary>
        public NodeCOM(string _mName, string _drawName, int _mCnt, double _m, double _mN, int _dNumb, int _dCnt)
        {
            mName = _mName;
            drawName = _drawName;
            m = _m;
            mN = _mN;
            dNumb = _dNumb;
            dCnt = _dCnt;
            mCnt = _mCnt;
        }

        /// <summary>
        /// Both strings start empty rather than null, so MName and DrawName can be read without a
        /// null check. All numbers start at zero.
        /// </summary>
        public NodeCOM()
        {
            drawName = "";
            mName = "";
            mN = 0;
            m = 0;
            dCnt = 0;
            dNumb = 0;
            mCnt = 0;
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

        public string DrawName
        {
            get
            {
                return drawName;
            }
            set
            {
                drawName = value;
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

        public int DCnt
        {
            get
            {
                return dCnt;
            }
            set
            {
                dCnt = value;
            }
        }

        public int DNumb
        {
            get
            {
                return dNumb;
            }
            set
            {
                dNumb = value;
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
        /// Reads and writes mN, which is kept apart from Mass. The two are set independently, and
        /// nothing keeps them consistent.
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
