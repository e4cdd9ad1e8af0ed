namespace Classes
{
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

		/// <summary>
		/// Takes every value as given and computes nothing; MAll is stored independently of MSingle
		/// and the counts. A null _section throws on the Contains check.
		/// </summary>
		public NodeDetAll(string _name, string _section, string _detSize, int _detCnt, int _detCntT, int _detCntN, int _detCntM, double _mSingle, double _mAll, string _steel, string _note)
		{
			// The check is case-sensitive. Only sections containing this substring are rewritten;
			// every other section is stored unchanged.
			if (_section.Contains("рифл"))
			{
				// Removes each "- " pair but leaves the space before it, e.g. "рифл - 5" becomes
				// "рифл 5".
				_section = _section.Replace("- ", "");
			}
			name = _name;
			section = _section;
			detSize = _detSize;
			steel = _steel;
			mSingle = _mSingle;
			mAll = _mAll;
			detCnt = _detCnt;
			detCntT = _detCntT;
			detCntN = _detCntN;
			detCntM = _detCntM;
			note = _note;
		}

		/// <summary>
		/// Strings start empty, but note stays null. The three extra counts keep their default of
		/// zero.
		/// </summary>
		public NodeDetAll()
		{
			steel = section = detSize = name = "";
			mAll = mSingle = 0.0;
			detCnt = 0;
		}

		public string Name
		{
			get
			{
				return name;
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
				return section;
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
				return detSize;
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
				return steel;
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
				return note;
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
				return mSingle;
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
				return mAll;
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
				return detCnt;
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
				return detCntT;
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
				return detCntN;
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
				return detCntM;
			}
			set
			{
				detCntM = value;
			}
		}
	}
}
