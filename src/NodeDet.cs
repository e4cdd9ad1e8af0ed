/*
 * Holds one record of strings, counts and doubles as a mutable object, each field read and written
 * through its own property with no checks. The full constructor stores its two numeric arguments
 * _mL and _mH as text, so Multiplier and Height come back as strings, not numbers. The
 * parameterless constructor sets every string to "" and every number to zero.
 */
using System;


namespace Classes
{
    public class NodeDet
    {
        private string name;
        private string prof;
        private string length;
        private string steel;
        private string note;
        private int cntT;
        private int cntN;
        private int cntMont;
        private double mSing;
        private double mAll;
        private string mH;
        private string mL;


        /// <summary>
        /// The order of arguments differs from the order of fields: _name comes near the end, and
        /// _mL comes before _mH.
        /// </summary>
        public NodeDet(string _prof, string _length, string _steel, string _note, int _cntT, int _cntN, int _cntMont, double _mSing, double _mAll, string _name, double _mL, double _mH)
        {
            name = _name;
            prof = _prof;
            length = _length;
            steel = _steel;
            note = _note;
            cntT = _cntT;
            cntN = _cntN;
            cntMont = _cntMont;
            mSing = _mSing;
            mAll = _mAll;
            // Only a value of exactly 1 gives an empty Multiplier. Any other value, 0 included,
            // gets an "x" prefix: _mL = 2 and _mH = 300 give Multiplier "x2" and Height "300".
            // Convert.ToString uses the current culture, so 2.5 may become "2,5".
            if (_mL == 1)
            {
                mL = "";
                mH = Convert.ToString(_mH);
            }
            else
            {
                mH = Convert.ToString(_mH);
                mL = "x" + Convert.ToString(_mL);
            }
        }
        public NodeDet()
        {
            name=prof=length=steel=note=mH=mL = "";
            // cntMont is not assigned here and keeps the language default of 0.
            cntN = cntT = 0;
            mAll = mSing = 0;
        }

        public string Name { get { return name; } set { name = value; } }
        public string Prof { get { return prof; } set { prof = value; } }
        public string Length { get { return length; } set { length = value; } }
        public string Steel { get { return steel; } set { steel = value; } }
        public string Note { get { return note; } set { note = value; } }
        public int CntN { get { return cntN; } set { cntN = value; } }
        public int CntT { get { return cntT; } set { cntT = value; } }
        public int CntMont { get { return cntMont; } set { cntMont = value; } }
        public double MSing { get { return mSing; } set { mSing = value; } }
        public double MAll { get { return mAll; } set { mAll = value; } }
        public string Multiplier { get { return mL; } set { mL = value; } }
        public string Height { get { return mH; } set { mH = value; } }
    }
}
