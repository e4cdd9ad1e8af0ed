namespace Classes
{
	/// <summary>
	/// One parts-list row; the constructor stores mAll as given, so it need not equal mSingle times
	/// detCnt.
	/// </summary>
	public class NodeDetAll
	{
		private string name;
		private string section;
		private string detSize;
		private int detCnt;
		private int detCntT;
		private int detCntN;
		private int detCntM;
		private double mSingle;
		private double mAll;
		private string steel;
		private string note;

		public NodeDetAll(string _name, string _section, string _detSize, int _detCnt, int _detCntT, int _detCntN, int _detCntM, double _mSingle, double _mAll, string _steal, string _note)
		{
			// Only sections containing "рифл" are normalised, and only in this constructor: "- "
			// is removed everywhere in the string, so "A- B" becomes "AB". The Section setter
			// stores values unchanged. A null _section throws here before any field is set.
			if (_section.Contains("рифл"))
			{
				_section = _section.Replace("- ", "");
			}
			name = _name;
			section = _section;
			detSize = _detSize;
			steel = _steal;
			mSingle = _mSingle;
			mAll = _mAll;
			detCnt = _detCnt;
			detCntT = _detCntT;
			detCntN = _detCntN;
			detCntM = _detCntM;
			note = _note;
		}

		/// <summary>
		/// Empty record: strings other than note start as "", note stays null, and all counts and
		/// masses are zero.
		/// </summary>
		public NodeDetAll()
		{
			steel = (section = (detSize = (name = "")));
			mAll = (mSingle = 0.0);
			detCnt = 0;
		}

		public string Name
		{
			get
			{
				string result = name;
				return result;
			}
			set
			{
				name = value;
			}
		}

		public string Section
		{
			get
			{
				string result = section;
				return result;
			}
			set
			{
				section = value;
			}
		}

		public string DetSize
		{
			get
			{
				string result = detSize;
				return result;
			}
			set
			{
				detSize = value;
			}
		}

		public string Steel
		{
			get
			{
				string result = steel;
				return result;
			}
			set
			{
				steel = value;
			}
		}

		public string Note
		{
			get
			{
				string result = note;
				return result;
			}
			set
			{
				note = value;
			}
		}

		public double MSingle
		{
			get
			{
				double result = mSingle;
				return result;
			}
			set
			{
				mSingle = value;
			}
		}

		public double MAll
		{
			get
			{
				double result = mAll;
				return result;
			}
			set
			{
				mAll = value;
			}
		}

		public int DetCnt
		{
			get
			{
				int result = detCnt;
				return result;
			}
			set
			{
				detCnt = value;
			}
		}

		public int DetCntT
		{
			get
			{
				int result = detCntT;
				return result;
			}
			set
			{
				detCntT = value;
			}
		}

		public int DetCntN
		{
			get
			{
				int result = detCntN;
				return result;
			}
			set
			{
				detCntN = value;
			}
		}

		public int DetCntM
		{
			get
			{
				int result = detCntM;
				return result;
			}
			set
			{
				detCntM = value;
			}
		}
	}
}
