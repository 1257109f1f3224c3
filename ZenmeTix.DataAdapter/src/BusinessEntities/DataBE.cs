/*
 * Holds one record of the Data table as plain typed properties and builds an in-memory DataTable
 * with the same layout. The properties match the columns DataDA reads and writes: DATAID, RESID
 * and RESNAME, six text slots, four date slots, six integer slots, six double slots and a note.
 * CreateEmptyDataTable defines those 26 columns, and FillTableWithDesignerData expects a table
 * with that layout and leaves one sample row in it. Nothing here ties the properties to a table;
 * callers copy values between them.
 */
using System;
using System.Data;

namespace ZenmeTix.BusinessEntities
{
    /// <summary>
    /// DataDA.FillDataObject fills instances from a database row, and UpdateData and InsertData
    /// read them back. A new instance has null strings, DateTime.MinValue dates and zero numbers
    /// until its properties are set.
    /// </summary>
    public class DataBE
    {
        #region Property

        /// <summary>
        /// Key value: DataDA.UpdateData and DeleteData find the row by it. InsertData ignores it
        /// and stores a generated key instead.
        /// </summary>
        private string _DataID;
        public string DATAID
        {
            get { return _DataID; }
            set { _DataID = value; }
        }

        /// <summary>
        /// UpdateDataResName rewrites RESNAME on every row holding a given RESID, so several
        /// records can share this value.
        /// </summary>
        private string _ResID;
        public string RESID
        {
            get { return _ResID; }
            set { _ResID = value; }
        }

        private string _Resname;
        public string RESNAME
        {
            get { return _Resname; }
            set { _Resname = value; }
        }
        private string _Text1;
        public string TEXT1
        {
            get { return _Text1; }
            set { _Text1 = value; }
        }
        private string _Text2;
        public string TEXT2
        {
            get { return _Text2; }
            set { _Text2 = value; }
        }
        private string _Text3;
        public string TEXT3
        {
            get { return _Text3; }
            set { _Text3 = value; }
        }
        private string _Text4;
        public string TEXT4
        {
            get { return _Text4; }
            set { _Text4 = value; }
        }
        private string _Text5;
        public string TEXT5
        {
            get { return _Text5; }
            set { _Text5 = value; }
        }
        private string _Text6;
        public string TEXT6
        {
            get { return _Text6; }
            set { _Text6 = value; }
        }
        /// <summary>
        /// Not nullable: when the DATE1 column is NULL, DataDA leaves this at its prior value,
        /// which is DateTime.MinValue on a fresh instance. The INT and DOUBLE slots behave the same
        /// way and stay at 0.
        /// </summary>
        private DateTime _Date1;
        public DateTime DATE1
        {
            get { return _Date1; }
            set { _Date1 = value; }
        }
        private DateTime _Date2;
        public DateTime DATE2
        {
            get { return _Date2; }
            set { _Date2 = value; }
        }
        private DateTime _Date3;
        public DateTime DATE3
        {
            get { return _Date3; }
            set { _Date3 = value; }
        }
        private DateTime _Date4;
        public DateTime DATE4
        {
            get { return _Date4; }
            set { _Date4 = value; }
        }
        private int _Int1;
        public int INT1
        {
            get { return _Int1; }
            set { _Int1 = value; }
        }
        private int _Int2;
        public int INT2
        {
            get { return _Int2; }
            set { _Int2 = value; }
        }
        private int _Int3;
        public int INT3
        {
            get { return _Int3; }
            set { _Int3 = value; }
        }
        private int _Int4;
        public int INT4
        {
            get { return _Int4; }
            set { _Int4 = value; }
        }
        private int _Int5;
        public int INT5
        {
            get { return _Int5; }
            set { _Int5 = value; }
        }
        private int _Int6;
        public int INT6
        {
            get { return _Int6; }
            set { _Int6 = value; }
        }
        private double _Double1;
        public double DOUBLE1
        {
            get { return _Double1; }
            set { _Double1 = value; }
        }
        private double _Double2;
        public double DOUBLE2
        {
            get { return _Double2; }
            set { _Double2 = value; }
        }

        private double _Double3;
        public double DOUBLE3
        {
            get { return _Double3; }
            set { _Double3 = value; }
        }
        private double _Double4;
        public double DOUBLE4
        {
            get { return _Double4; }
            set { _Double4 = value; }
        }
        private double _Double5;
        public double DOUBLE5
        {
            get { return _Double5; }
            set { _Double5 = value; }
        }
        private double _Double6;
        public double DOUBLE6
        {
            get { return _Double6; }
            set { _Double6 = value; }
        }
        private string _Note;
        public string NOTE
        {
            get { return _Note; }
            set { _Note = value; }
        }

        #endregion


        #region Methods
        ///This method is used to create an empty data table
        ///with the right structure
        public DataTable CreateEmptyDataTable()
        {
            // Column names and types match DataDA's SQL and the properties here, so rows built in
            // this table line up by name with rows loaded from the database.
            DataTable dt = new DataTable("Data");
            DataColumn dc;

            // Type.GetType with the full type name resolves to the same type as typeof(string) and
            // so on. Each column accepts DBNull by default, so NULL dates and numbers can be
            // stored.
            dc = dt.Columns.Add("DATAID", Type.GetType("System.String"));
            dc = dt.Columns.Add("RESID", Type.GetType("System.String"));
            dc = dt.Columns.Add("RESNAME", Type.GetType("System.String"));
            dc = dt.Columns.Add("TEXT1", Type.GetType("System.String"));
            dc = dt.Columns.Add("TEXT2", Type.GetType("System.String"));
            dc = dt.Columns.Add("TEXT3", Type.GetType("System.String"));
            dc = dt.Columns.Add("TEXT4", Type.GetType("System.String"));
            dc = dt.Columns.Add("TEXT5", Type.GetType("System.String"));
            dc = dt.Columns.Add("TEXT6", Type.GetType("System.String"));
            dc = dt.Columns.Add("DATE1", Type.GetType("System.DateTime"));
            dc = dt.Columns.Add("DATE2", Type.GetType("System.DateTime"));
            dc = dt.Columns.Add("DATE3", Type.GetType("System.DateTime"));
            dc = dt.Columns.Add("DATE4", Type.GetType("System.DateTime"));
            dc = dt.Columns.Add("INT1", Type.GetType("System.Int32"));
            dc = dt.Columns.Add("INT2", Type.GetType("System.Int32"));
            dc = dt.Columns.Add("INT3", Type.GetType("System.Int32"));
            dc = dt.Columns.Add("INT4", Type.GetType("System.Int32"));
            dc = dt.Columns.Add("INT5", Type.GetType("System.Int32"));
            dc = dt.Columns.Add("INT6", Type.GetType("System.Int32"));
            dc = dt.Columns.Add("DOUBLE1", Type.GetType("System.Double"));
            dc = dt.Columns.Add("DOUBLE2", Type.GetType("System.Double"));
            dc = dt.Columns.Add("DOUBLE3", Type.GetType("System.Double"));
            dc = dt.Columns.Add("DOUBLE4", Type.GetType("System.Double"));
            dc = dt.Columns.Add("DOUBLE5", Type.GetType("System.Double"));
            dc = dt.Columns.Add("DOUBLE6", Type.GetType("System.Double"));
            dc = dt.Columns.Add("NOTE", Type.GetType("System.String"));
            return dt;
        }

        /// <summary>
        /// Replaces the rows of dt with one sample record and returns the same table instance, not
        /// a copy. dt must already have all 26 columns, for example from CreateEmptyDataTable; a
        /// missing column name makes the row indexer throw.
        /// </summary>
        public DataTable FillTableWithDesignerData(DataTable dt)
        {
            // Clearing first means the table holds exactly one row afterwards, however many it
            // held before.
            dt.Rows.Clear();

            // NewRow gives a detached row with the table's schema; it joins Rows only when added
            // at the end.
            DataRow dr = dt.NewRow();

            dr["DATAID"] = "12345";
            dr["RESID"] = "12345";
            dr["RESNAME"] = "Person";
            dr["TEXT1"] = "TEXT1";
            dr["TEXT2"] = "TEXT2";
            dr["TEXT3"] = "TEXT3";
            dr["TEXT4"] = "TEXT4";
            dr["TEXT5"] = "TEXT5";
            dr["TEXT6"] = "TEXT6";
            // DateTime.Now is read separately for each of the four dates, so their values can
            // differ by a few ticks.
            dr["DATE1"] = DateTime.Now;
            dr["DATE2"] = DateTime.Now;
            dr["DATE3"] = DateTime.Now;
            dr["DATE4"] = DateTime.Now;
            dr["INT1"] = 0;
            dr["INT2"] = 0;
            dr["INT3"] = 0;
            dr["INT4"] = 0;
            dr["INT5"] = 0;
            dr["INT6"] = 0;
            // The int literal 0 is converted to the column's Double type when the value is stored.
            dr["DOUBLE1"] =0;
            dr["DOUBLE2"] = 0;
            dr["DOUBLE3"] = 0;
            dr["DOUBLE4"] = 0;
            dr["DOUBLE5"] = 0;
            dr["DOUBLE6"] = 0;    
            dr["NOTE"] = "Notes";

            dt.Rows.Add(dr);

            return dt;
        }

        #endregion
    }
}
