/*
 * Keeps a project's name and path, with defaults that the setters can replace.
 */
namespace Classes
{
    public class QUABEZOProject
    {
        private string prgName, prgPath;

        /// <summary>
        /// A new project reads as "Empty" with an empty path until both are assigned.
        /// </summary>
        public QUABEZOProject()
        {
            prgName = "Empty";
            prgPath = "";
        }

        public string PrgName
        {
            get { return prgName; }
            set { prgName = value; }
        }

        public string PrgPath
        {
            get { return prgPath; }
            set { prgPath = value; }
        }
    }
}
