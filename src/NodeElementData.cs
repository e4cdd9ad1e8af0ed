/*
 * Holds one node element's data: a GOST string, an integer Definition and five string lists, each
 * behind a plain get/set property with no checks.
 */
using System.Collections.Generic;

namespace Classes
{
    internal class NodeElementData
    {
        private string gost;
        private int definition;
        private List<string> performance;
        private List<string> threadM;
        private List<string> descriptions;
        private List<string> labels;
        private List<string> markers;

        /// <summary>
        /// Starts every field non-null (empty GOST, Definition zero, new empty lists), so callers
        /// can add to any list at once.
        /// </summary>
        public NodeElementData()
        {
            gost = "";
            definition = 0;
            performance = new List<string>();
            threadM = new List<string>();
            markers = new List<string>();
            labels = new List<string>();
            descriptions = new List<string>();
        }

        public string GOST { get { return gost; } set { gost = value; } }
        public int Definition { get { return definition; } set { definition = value; } }
        /// <summary>
        /// Getters return the stored list itself, so changes made through a returned list change
        /// this object.
        /// </summary>
        public List<string> Performance { get { return performance; } set { performance = value; } }
        public List<string> ThreadM { get { return threadM; } set { threadM = value; } }
        public List<string> Descriptions { get { return descriptions; } set { descriptions = value; } }
        public List<string> Labels { get { return labels; } set { labels = value; } }
        public List<string> Markers { get { return markers; } set { markers = value; } }
    }
}
