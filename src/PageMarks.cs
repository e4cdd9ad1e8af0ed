using System;
using System.Collections.Generic;

namespace Classes
{
    /// <summary>
    /// Holds the marks of one page in insertion order; the index used by GetMarkAt and RemoveMark is
    /// the position in that order and shifts down after a removal.
    /// </summary>
    class PageMarks
    {
        private String name;
        private List<Mark> marksOnPage;

        public PageMarks(String _name)
        {
            this.name = _name;
            this.marksOnPage = new List<Mark>();
        }

        /// <summary>
        /// Leaves the name null until Name is set.
        /// </summary>
        public PageMarks() {
            this.name = null;
            this.marksOnPage = new List<Mark>();
        }

        public void AddMark(Mark _mark) {
            this.marksOnPage.Add(_mark);
        }

        /// <summary>
        /// Throws ArgumentOutOfRangeException when i is negative or not below GetCntMarks().
        /// </summary>
        public void RemoveMark(int i) {
            this.marksOnPage.RemoveAt(i);
        }

        public Mark GetMarkAt(int i) {
            return this.marksOnPage[i];
        }

        public int GetCntMarks() {
            return this.marksOnPage.Count;
        }

        public String Name {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }
    }
}
