namespace Classes
{
    /// <summary>
    /// A fastener set carried by a mark: the set's name, sets per one mark, the extra pack thickness
    /// in mm and whether it is a site (монтажный) fastening.
    /// </summary>
    public class MarkMetiz
    {
        private string setName;
        private int count;
        private double packSize;
        private bool mont;

        public MarkMetiz(string _setName)
        {
            setName = _setName;
            count = 1;
            packSize = 0;
            mont = false;
        }

        public string SetName { get { return setName; } set { setName = value; } }
        public int Count { get { return count; } set { count = value; } }
        public double PackSize { get { return packSize; } set { packSize = value; } }
        public bool Mont { get { return mont; } set { mont = value; } }
    }
}
