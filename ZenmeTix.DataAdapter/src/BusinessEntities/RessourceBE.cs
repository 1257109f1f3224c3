/*
 * Holds one resource record as seven string properties, each stored in a private field with no
 * checks, and builds an empty DataTable whose columns repeat those property names. The table and
 * the object are not linked: CreateEmptyRessourceTable neither reads nor fills the properties, so
 * callers copy values between them.
 */
namespace ZenmeTix.BusinessEntities
{
    using System;
    using System.Data;


    /// <summary>
    /// Data structure of a resource (person) record.
    /// </summary>
    public class RessourceBE
    {

        /// <summary>
        /// RESID is kept as a string, so any format checks are left to the caller.
        /// </summary>
        public string RESID
        {
            get { return _resid; }
            set { _resid = value; }
        }
        private string _resid;

        public string FIRSTNAME
        {
            get { return _firstname; }
            set { _firstname = value; }
        }
        private string _firstname;

        public string LASTNAME
        {
            get { return _lastname; }
            set { _lastname = value; }
        }
        string _lastname;

        public string STREET
        {
            get { return _street; }
            set { _street = value; }
        }
        string _street;

        public string ZIP
        {
            get { return _zip; }
            set { _zip = value; }
        }
        string _zip;

        public string CITY
        {
            get { return _city; }
            set { _city = value; }
        }
        string _city;


        /// <summary>
        /// PICTURE is held as a string like the other values, not as binary data.
        /// </summary>
        public string PICTURE
        {
            get { return _picture; }
            set { _picture = value; }
        }
        string _picture;


        /// <summary>
        /// Column names match the property names one to one, so renaming a property without
        /// renaming its column breaks code that maps rows by name. Each call returns a new table
        /// with no rows.
        /// </summary>
        public DataTable CreateEmptyRessourceTable()
        {
            DataTable dt = new DataTable("Ressource");
            dt.Columns.Add("RESID", Type.GetType("System.String"));
            dt.Columns.Add("FIRSTNAME", Type.GetType("System.String"));
            dt.Columns.Add("LASTNAME", Type.GetType("System.String"));
            dt.Columns.Add("STREET", Type.GetType("System.String"));
            dt.Columns.Add("ZIP", Type.GetType("System.String"));
            dt.Columns.Add("CITY", Type.GetType("System.String"));
            dt.Columns.Add("PICTURE", Type.GetType("System.String"));
            return dt;
        }
    }
}
