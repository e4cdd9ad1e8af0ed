/*
 * Holds one line of a fastener set as four plain values and renders it as one readable text line.
 */
namespace Classes
{
    /// <summary>
    /// One line of a fastener set: the catalogue element, its thread, version and count.
    /// </summary>
    public class MetizLine
    {
        private string element, thread, version;
        private int count;

        public MetizLine(string _element, string _thread, string _version, int _count)
        {
            element = _element;
            thread = _thread;
            version = _version;
            count = _count;
        }

        public string Element { get { return element; } set { element = value; } }
        public string Thread { get { return thread; } set { thread = value; } }
        public string Version { get { return version; } set { version = value; } }
        public int Count { get { return count; } set { count = value; } }

        /// <summary>
        /// Joins the fields with spaces and ends with the count in pieces: element "Болт", thread
        /// "М20", version "1" and count 4 give "Болт М20 1 - 4 шт.".
        /// </summary>
        public override string ToString()
        {
            return element + " " + thread + " " + version + " - " + count + " шт.";
        }
    }
}
