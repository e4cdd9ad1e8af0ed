/*
 * Holds the descriptive strings and two timestamps of one object record as a mutable container
 * with no behaviour of its own. Values arrive either all at once through the full constructor or
 * one at a time through the property setters, which store whatever they receive without checks.
 */
using System;

namespace Classes
{
    public class PasportObject
    {
        string obName, orgZakName, orgDevObName, obAdres, obCode, nameDeveluper, nameController, obNote, nKontr;
        DateTime createOb, editOb;

        /// <summary>
        /// Copies each argument into its field as given. Nothing is trimmed or validated, so null
        /// or empty arguments are stored unchanged and later returned by the matching properties.
        /// </summary>
        public PasportObject(string _obName, string _orgZakName, string _orgDevObName, string _obAdres, string _obCode, string _nameDeveluper, string _nameController, string _obNote, string _nKontr,
            DateTime _createOb, DateTime _editOb)
        {
            this.obName = _obName;
            this.orgZakName = _orgZakName;
            this.orgDevObName = _orgDevObName;
            this.obAdres = _obAdres;
            this.obCode = _obCode;
            this.nameDeveluper = _nameDeveluper;
            this.nameController = _nameController;
            this.obNote = _obNote;
            this.createOb = _createOb;
            this.editOb = _editOb;
            this.nKontr = _nKontr;

            
        }

        /// <summary>
        /// Fills eight of the string fields with empty strings and sets both dates to the same
        /// fixed date instead of DateTime.MinValue. nKontr is not assigned here, so after this
        /// constructor NKontr returns null while the other string properties return empty strings.
        /// </summary>
        public PasportObject()
        {
            this.obName = "";
            this.orgZakName = "";
            this.orgDevObName = "";
            this.obAdres = "";
            this.obCode = "";
            this.nameDeveluper = "";
            this.nameController = "";
            this.obNote = "";
            this.createOb = new DateTime(1753,1,1);
            this.editOb = new DateTime(1753,1,1);
        }

        /// <summary>
        /// Each property below reads or writes only its own backing field, so setting one value
        /// never changes another.
        /// </summary>
        public string ObName
        {
            get { return obName; }
            set { obName = value; }
        }

        public string OrgZakName
        {
            get { return orgZakName; }
            set { orgZakName = value; }
        }

        public string OrgDevObName
        {
            get { return orgDevObName; }
            set { orgDevObName = value; }
        }

        public string ObAdres
        {
            get { return obAdres; }
            set { obAdres = value; }
        }

        public string ObCode
        {
            get { return obCode; }
            set { obCode = value; }
        }

        public string NameDeveluper
        {
            get { return nameDeveluper; }
            set { nameDeveluper = value; }
        }

        public string NameController
        {
            get { return nameController; }
            set { nameController = value; }
        }

        public string ObNote
        {
            get { return obNote; }
            set { obNote = value; }
        }

        public string NKontr
        {
            get { return nKontr; }
            set { nKontr = value; }

        }

        public DateTime CreateOb
        {
            get {return createOb;}
            set { createOb=value;}
        }

        public DateTime EditOb
        {
            get { return editOb; }
            set { editOb = value; }
        }
        
    }
}
