/*
 * Pairs a name with a list of Mark items, and which constructor runs decides whether that list
 * exists yet.
 */
using System.Collections.Generic;

namespace Classes
{
    public class QUABEZOList
    {
        private string name;
        private List<Mark> markList;

        public QUABEZOList(string _name)
        {
            name = _name;
            markList = new List<Mark>();
        }

        /// <summary>
        /// Leaves MarkList null, so a caller must assign a list before adding items.
        /// </summary>
        public QUABEZOList()
        {
            name = "";
            markList = null;
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public List<Mark> MarkList
        {
            get { return markList; }
            set { markList = value; }
        }

    }
}
