/*
 * Reads and writes rows of the Firebird table Data and converts between those rows and DataBE
 * objects. Each load, update, insert and delete method opens its own connection from
 * Common.ConnectionString and closes it in a finally block. LoadAll and LoadAllWithFilter return
 * DataTables. LoadDataByID returns a DataBE, which FillDataObject builds in the _dataBE field.
 * Writes run one parameterised statement in a transaction and report success as a bool. An
 * FbException goes to Common.HandleDatabaseError and becomes an empty result or false; other
 * exception types propagate to the caller.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;

using ZenmeTix.BusinessEntities;
using ZenmeTix.Common;


namespace ZenmeTix.DataAdapter
{
    public class DataDA
    {
        #region Data

        /// <summary>
        /// Working record for LoadDataByID. It is replaced with a new DataBE on each call and
        /// filled in place by FillDataObject, so each call hands back a distinct instance and does
        /// not change an object returned earlier.
        /// </summary>
        private DataBE _dataBE;

        #endregion

        #region Constructor

        public DataDA()
        {
            if (_dataBE == null)
            {
                _dataBE = new DataBE();
            }
        }

        #endregion        

        /// <summary>
        /// Returns every row of Data, with the columns the database reports, in a table named ID.
        /// On an FbException, the catch branch returns a new DataTable with no columns at all, so
        /// check Columns or Rows before indexing by name.
        /// </summary>
        public DataTable LoadAll()
        {
            FbConnection conn = new FbConnection(Common.ConnectionString);
            DataSet ds = new DataSet();

            try
            {
                conn.Open();

                string strSQL = "SELECT * FROM Data";

                FbCommand objSelectCommand = new FbCommand();
                objSelectCommand.CommandText = strSQL;
                objSelectCommand.Connection = conn;

                FbDataAdapter da = new FbDataAdapter(objSelectCommand);
                // Fill adds the result table to ds, so after success Tables[0] exists even when
                // the query returns no rows.
                da.Fill(ds, "ID");

            }
            catch (FbException ex)
            {
                Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
                // Returning inside catch still runs finally, so the connection is closed before
                // the empty table reaches the caller.
                return new DataTable();

            }
            finally
            {
                conn.Close();
            }

            return ds.Tables[0];
        }

        /// <summary>
        /// Looks up one record by DATAID. If no row matches, more than one matches, or the query
        /// fails, the result is a new default DataBE whose DATAID is null. That null DATAID is the
        /// only sign that nothing was loaded, because FillDataObject always sets DATAID to a
        /// non-null string.
        /// </summary>
        public DataBE LoadDataByID(string strDataID)
        {

            // Resetting here stops values from a previous lookup leaking into this result.
            // FillDataObject relies on starting from defaults wherever a column is NULL.
            _dataBE = new DataBE();
            FbConnection conn = new FbConnection(Common.ConnectionString);
            string strSQL;
            DataSet ds = new DataSet();

            try
            {
                conn.Open();

                strSQL = "SELECT * FROM Data WHERE DATAID = @DATAID";

                FbCommand objSelectCommand = new FbCommand();
                objSelectCommand.CommandText = strSQL;

                // strDataID is bound as a parameter, so its text never becomes part of the SQL.
                objSelectCommand.Parameters.AddWithValue("@DATAID", strDataID);
                objSelectCommand.Connection = conn;

                FbDataAdapter da = new FbDataAdapter(objSelectCommand);
                da.Fill(ds, "Data");
                // Exactly one row is required; with zero or two matches, the object keeps its
                // defaults.
                if (ds.Tables[0].Rows.Count == 1)
                {
                    FillDataObject(ds.Tables[0].Rows[0]);
                }

            }
            catch (FbException ex)
            {
                Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);

            }
            finally
            {
                conn.Close();
            }

            return _dataBE;
        }

        /// <summary>
        /// Works like LoadAll but appends strFilterAndSort to the statement text exactly as given.
        /// It follows "FROM Data" with no separator, so it must start with a space. For example, "
        /// ORDER BY TEXT1" gives "SELECT * FROM Data ORDER BY TEXT1", and an empty string gives the
        /// same query as LoadAll.
        /// </summary>
        public DataTable LoadAllWithFilter(string strFilterAndSort)
        {
            FbConnection conn = new FbConnection(Common.ConnectionString);
            DataSet ds = new DataSet();

            try
            {
                conn.Open();

                string strSQL = "SELECT " +
                                "* " +
                                "FROM Data" +
                                strFilterAndSort;

                FbCommand objSelectCommand = new FbCommand();
                objSelectCommand.CommandText = strSQL;
                objSelectCommand.Connection = conn;

                FbDataAdapter da = new FbDataAdapter(objSelectCommand);
                da.Fill(ds, "ID");

            }
            catch (FbException ex)
            {
                Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
                // As in LoadAll, a failure yields a table with no columns rather than the usual
                // schema.
                return new DataTable();

            }
            finally
            {
                conn.Close();
            }

            return ds.Tables[0];
        }

        /// <summary>
        /// Overwrites every column of the row whose DATAID equals dataBE.DATAID with the object's
        /// values. The transaction is committed after the statement runs. The affected-row count is
        /// ignored, so true comes back even when no row matched; false means an FbException was
        /// handled.
        /// </summary>
        public bool UpdateData(DataBE dataBE)
        {
            FbConnection conn = new FbConnection(Common.ConnectionString);
            conn.Open();

            string strSQL;

            FbTransaction trans = conn.BeginTransaction(); 

            FbCommand objCommand = new FbCommand();

            try
            {
                strSQL = "UPDATE Data SET ";
                // DATAID is set to the same value it is matched on, so this method cannot change a
                // record's key.
                strSQL += "DATAID = @DATAID,";
                strSQL += "RESID = @RESID,";
                strSQL += "RESNAME = @RESNAME,";
                strSQL += "TEXT1 = @TEXT1,";
                strSQL += "TEXT2 = @TEXT2,";
                strSQL += "TEXT3 = @TEXT3,";
                strSQL += "TEXT4 = @TEXT4,";
                strSQL += "TEXT5 = @TEXT5,";
                strSQL += "TEXT6 = @TEXT6,";
                strSQL += "DATE1 = @DATE1,";
                strSQL += "DATE2 = @DATE2,";
                strSQL += "DATE3 = @DATE3,";
                strSQL += "DATE4 = @DATE4,";
                strSQL += "INT1 = @INT1,";
                strSQL += "INT2 = @INT2,";
                strSQL += "INT3 = @INT3,";
                strSQL += "INT4 = @INT4,";
                strSQL += "INT5 = @INT5,";
                strSQL += "INT6 = @INT6,";
                strSQL += "DOUBLE1 = @DOUBLE1,";
                strSQL += "DOUBLE2 = @DOUBLE2,";
                strSQL += "DOUBLE3 = @DOUBLE3,";
                strSQL += "DOUBLE4 = @DOUBLE4,";
                strSQL += "DOUBLE5 = @DOUBLE5,";
                strSQL += "DOUBLE6 = @DOUBLE6,";
                strSQL += "NOTE = @NOTE";

                strSQL += " WHERE DATAID = @DATAID";

                objCommand.CommandText = strSQL;

                // @DATAID is added once and used by both the SET part and the WHERE part.
                objCommand.Parameters.AddWithValue("@DATAID", dataBE.DATAID);
                objCommand.Parameters.AddWithValue("@RESID", dataBE.RESID);
                objCommand.Parameters.AddWithValue("@RESNAME", dataBE.RESNAME);
                objCommand.Parameters.AddWithValue("@TEXT1", dataBE.TEXT1);
                objCommand.Parameters.AddWithValue("@TEXT2", dataBE.TEXT2);
                objCommand.Parameters.AddWithValue("@TEXT3", dataBE.TEXT3);
                objCommand.Parameters.AddWithValue("@TEXT4", dataBE.TEXT4);
                objCommand.Parameters.AddWithValue("@TEXT5", dataBE.TEXT5);
                objCommand.Parameters.AddWithValue("@TEXT6", dataBE.TEXT6);
                // Dates and numbers are non-nullable in DataBE, so a value is always written. A
                // record loaded with a NULL date is saved back as DateTime.MinValue, a NULL number
                // as 0, and a NULL string as an empty string, because FillDataObject uses
                // ToString.
                objCommand.Parameters.AddWithValue("@DATE1", dataBE.DATE1);
                objCommand.Parameters.AddWithValue("@DATE2", dataBE.DATE2);
                objCommand.Parameters.AddWithValue("@DATE3", dataBE.DATE3);
                objCommand.Parameters.AddWithValue("@DATE4", dataBE.DATE4);
                objCommand.Parameters.AddWithValue("@INT1", dataBE.INT1);
                objCommand.Parameters.AddWithValue("@INT2", dataBE.INT2);
                objCommand.Parameters.AddWithValue("@INT3", dataBE.INT3);
                objCommand.Parameters.AddWithValue("@INT4", dataBE.INT4);
                objCommand.Parameters.AddWithValue("@INT5", dataBE.INT5);
                objCommand.Parameters.AddWithValue("@INT6", dataBE.INT6);
                objCommand.Parameters.AddWithValue("@DOUBLE1", dataBE.DOUBLE1);
                objCommand.Parameters.AddWithValue("@DOUBLE2", dataBE.DOUBLE2);
                objCommand.Parameters.AddWithValue("@DOUBLE3", dataBE.DOUBLE3);
                objCommand.Parameters.AddWithValue("@DOUBLE4", dataBE.DOUBLE4);
                objCommand.Parameters.AddWithValue("@DOUBLE5", dataBE.DOUBLE5);
                objCommand.Parameters.AddWithValue("@DOUBLE6", dataBE.DOUBLE6);
                objCommand.Parameters.AddWithValue("@NOTE", dataBE.NOTE);
                objCommand.Connection = conn;
                objCommand.Transaction = trans;
                objCommand.ExecuteNonQuery();
                // Commit runs only after ExecuteNonQuery succeeds, so the change becomes visible
                // as one unit.
                trans.Commit();

            }
            catch (FbException ex)
            {
                Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
                return false;
            }
            finally
            {
                objCommand.Dispose();
                conn.Close();
            }

            return true;
        }
        /// <summary>
        /// Sets RESNAME to strResname on every row whose RESID equals strResID, inside one
        /// transaction. It returns true even when no row matched.
        /// </summary>
        public bool UpdateDataResName(string strResID, string strResname)
        {
            FbConnection conn = new FbConnection(Common.ConnectionString);
            conn.Open();

            string strSQL;

            FbTransaction trans = conn.BeginTransaction();

            FbCommand objCommand = new FbCommand();

            try
            {
                strSQL = "UPDATE Data SET ";
                strSQL += "RESNAME = @RESNAME";

                // Matching on RESID instead of DATAID is what lets one call change many rows.
                strSQL += " WHERE RESID = @RESID";

                objCommand.CommandText = strSQL;

                objCommand.Parameters.AddWithValue("@RESNAME", strResname);
                objCommand.Parameters.AddWithValue("@RESID", strResID);
                objCommand.Connection = conn;
                objCommand.Transaction = trans;
                objCommand.ExecuteNonQuery();
                trans.Commit();

            }
            catch (FbException ex)
            {
                Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
                return false;
            }
            finally
            {
                objCommand.Dispose();
                conn.Close();
            }

            return true;
        }
        /// <summary>
        /// Adds dataBE as a new row under a freshly generated key. dataBE.DATAID is neither used
        /// nor updated, so this method does not tell the caller the new key.
        /// </summary>
        public bool InsertData(DataBE dataBE)
        {
            FbConnection conn = new FbConnection(Common.ConnectionString);
            string strSQL;
            
            // The key is generated before the connection opens; if the insert fails, the key is
            // simply discarded.
            string strOID = ZenmeTix.Common.Common.CreateOID();

            conn.Open();
            FbTransaction trans = conn.BeginTransaction();

            FbCommand objCommand = new FbCommand();

            try
            {
                strSQL = "INSERT INTO Data (";
                strSQL += "DATAID,";
                strSQL += "RESID,";
                strSQL += "RESNAME,";
                strSQL += "TEXT1,";
                strSQL += "TEXT2,";
                strSQL += "TEXT3,";
                strSQL += "TEXT4,";
                strSQL += "TEXT5,";
                strSQL += "TEXT6,";
                strSQL += "DATE1,";
                strSQL += "DATE2,";
                strSQL += "DATE3,";
                strSQL += "DATE4,";
                strSQL += "INT1,";
                strSQL += "INT2,";
                strSQL += "INT3,";
                strSQL += "INT4,";
                strSQL += "INT5,";
                strSQL += "INT6,";
                strSQL += "DOUBLE1,";
                strSQL += "DOUBLE2,";
                strSQL += "DOUBLE3,";
                strSQL += "DOUBLE4,";
                strSQL += "DOUBLE5,";
                strSQL += "DOUBLE6,";
                strSQL += "NOTE";
                // The ? placeholders bind by position, not by the @ names below, so the
                // AddWithValue calls must stay in the same order as the column list.
                strSQL += ") VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";

                objCommand.CommandText = strSQL;

                // The generated strOID, not dataBE.DATAID, goes into the DATAID column.
                objCommand.Parameters.AddWithValue("@DATAID", strOID);
                objCommand.Parameters.AddWithValue("@RESID", dataBE.RESID);
                objCommand.Parameters.AddWithValue("@RESNAME", dataBE.RESNAME);
                objCommand.Parameters.AddWithValue("@TEXT1", dataBE.TEXT1);
                objCommand.Parameters.AddWithValue("@TEXT2", dataBE.TEXT2);
                objCommand.Parameters.AddWithValue("@TEXT3", dataBE.TEXT3);
                objCommand.Parameters.AddWithValue("@TEXT4", dataBE.TEXT4);
                objCommand.Parameters.AddWithValue("@TEXT5", dataBE.TEXT5);
                objCommand.Parameters.AddWithValue("@TEXT6", dataBE.TEXT6);
                objCommand.Parameters.AddWithValue("@DATE1", dataBE.DATE1);
                objCommand.Parameters.AddWithValue("@DATE2", dataBE.DATE2);
                objCommand.Parameters.AddWithValue("@DATE3", dataBE.DATE3);
                objCommand.Parameters.AddWithValue("@DATE4", dataBE.DATE4);
                objCommand.Parameters.AddWithValue("@INT1", dataBE.INT1);
                objCommand.Parameters.AddWithValue("@INT2", dataBE.INT2);
                objCommand.Parameters.AddWithValue("@INT3", dataBE.INT3);
                objCommand.Parameters.AddWithValue("@INT4", dataBE.INT4);
                objCommand.Parameters.AddWithValue("@INT5", dataBE.INT5);
                objCommand.Parameters.AddWithValue("@INT6", dataBE.INT6);
                objCommand.Parameters.AddWithValue("@DOUBLE1", dataBE.DOUBLE1);
                objCommand.Parameters.AddWithValue("@DOUBLE2", dataBE.DOUBLE2);
                objCommand.Parameters.AddWithValue("@DOUBLE3", dataBE.DOUBLE3);
                objCommand.Parameters.AddWithValue("@DOUBLE4", dataBE.DOUBLE4);
                objCommand.Parameters.AddWithValue("@DOUBLE5", dataBE.DOUBLE5);
                objCommand.Parameters.AddWithValue("@DOUBLE6", dataBE.DOUBLE6);
                objCommand.Parameters.AddWithValue("@NOTE", dataBE.NOTE);
                objCommand.Connection = conn;
                objCommand.Transaction = trans;
                objCommand.ExecuteNonQuery();
                trans.Commit();

            }
            catch (FbException ex)
            {
                Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
                return false;
            }
            finally
            {
                objCommand.Dispose();
                conn.Close();
            }

            return true;
        }
        /// <summary>
        /// Removes the row whose DATAID equals strID in its own transaction. It returns true
        /// whether or not such a row existed.
        /// </summary>
        public bool DeleteData(string strID)
        {
            FbConnection conn = new FbConnection(Common.ConnectionString);
            conn.Open();

            string strSQL;

            FbTransaction trans = conn.BeginTransaction();

            FbCommand objCommand = new FbCommand();

            try
            {
                strSQL = "DELETE FROM Data";
                strSQL += " WHERE DATAID = @DATAID";

                objCommand.CommandText = strSQL;

                objCommand.Parameters.AddWithValue("@DATAID", strID);
                objCommand.Connection = conn;
                objCommand.Transaction = trans;
                objCommand.ExecuteNonQuery();

                trans.Commit();
            }
            catch (FbException ex)
            {
                Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
                return false;
            }
            finally
            {
                objCommand.Dispose();
                conn.Close();
            }

            return true;
        }
        /// <summary>
        /// Copies one Data row into _dataBE, which must already hold an instance; LoadDataByID
        /// creates it just before. String columns go through ToString, so a NULL becomes an empty
        /// string rather than null. For example, a NULL TEXT3 yields TEXT3 == "".
        /// </summary>
        private void FillDataObject(DataRow row)
        {
            _dataBE.DATAID = row["DATAID"].ToString();
            _dataBE.RESID = row["RESID"].ToString();
            _dataBE.RESNAME = row["RESNAME"].ToString();
            _dataBE.TEXT1 = row["TEXT1"].ToString();
            _dataBE.TEXT2 = row["TEXT2"].ToString();
            _dataBE.TEXT3 = row["TEXT3"].ToString();
            _dataBE.TEXT4 = row["TEXT4"].ToString();
            _dataBE.TEXT5 = row["TEXT5"].ToString();
            _dataBE.TEXT6 = row["TEXT6"].ToString();

            // Dates and numbers are copied only when the column is not NULL. Otherwise the
            // property keeps its prior value, which after LoadDataByID's reset is
            // DateTime.MinValue for dates and 0 for numbers.
            bool BvRetVal = row.IsNull("DATE1");
            if (!BvRetVal)
            {
                // If the column value cannot convert to a date, Convert throws a non-Firebird
                // exception. LoadDataByID catches only FbException, so that exception reaches its
                // caller.
                _dataBE.DATE1 = Convert.ToDateTime(row["DATE1"]);
            }

            BvRetVal = row.IsNull("DATE2");
            if (!BvRetVal)
            {
                _dataBE.DATE2 = Convert.ToDateTime(row["DATE2"]);
            }

            BvRetVal = row.IsNull("DATE3");
            if (!BvRetVal)
            {
                _dataBE.DATE3 = Convert.ToDateTime(row["DATE3"]);
            }

            BvRetVal = row.IsNull("DATE4");
            if (!BvRetVal)
            {
                _dataBE.DATE4 = Convert.ToDateTime(row["DATE4"]);
            }

            BvRetVal = row.IsNull("INT1");
            if (!BvRetVal)
            {
                // Convert.ToInt32 also accepts wider integer and decimal values. It rounds ties to
                // the even neighbour (2.5 becomes 2) and throws OverflowException outside the
                // Int32 range.
                _dataBE.INT1 = Convert.ToInt32(row["INT1"]);
            }

            BvRetVal = row.IsNull("INT2");
            if (!BvRetVal)
            {
                _dataBE.INT2 = Convert.ToInt32(row["INT2"]);
            }

            BvRetVal = row.IsNull("INT3");
            if (!BvRetVal)
            {
                _dataBE.INT3 = Convert.ToInt32(row["INT3"]);
            }

            BvRetVal = row.IsNull("INT4");
            if (!BvRetVal)
            {
                _dataBE.INT4 = Convert.ToInt32(row["INT4"]);
            }

            BvRetVal = row.IsNull("INT5");
            if (!BvRetVal)
            {
                _dataBE.INT5 = Convert.ToInt32(row["INT5"]);
            }

            BvRetVal = row.IsNull("INT6");
            if (!BvRetVal)
            {
                _dataBE.INT6 = Convert.ToInt32(row["INT6"]);
            }

            BvRetVal = row.IsNull("DOUBLE1");
            if (!BvRetVal)
            {
                _dataBE.DOUBLE1 = Convert.ToDouble(row["DOUBLE1"]);
            }

            BvRetVal = row.IsNull("DOUBLE2");
            if (!BvRetVal)
            {
                _dataBE.DOUBLE2 = Convert.ToDouble(row["DOUBLE2"]);
            }

            BvRetVal = row.IsNull("DOUBLE3");
            if (!BvRetVal)
            {
                _dataBE.DOUBLE3 = Convert.ToDouble(row["DOUBLE3"]);
            }

            BvRetVal = row.IsNull("DOUBLE4");
            if (!BvRetVal)
            {
                _dataBE.DOUBLE4 = Convert.ToDouble(row["DOUBLE4"]);
            }

            BvRetVal = row.IsNull("DOUBLE5");
            if (!BvRetVal)
            {
                _dataBE.DOUBLE5 = Convert.ToDouble(row["DOUBLE5"]);
            }

            BvRetVal = row.IsNull("DOUBLE6");
            if (!BvRetVal)
            {
                _dataBE.DOUBLE6 = Convert.ToDouble(row["DOUBLE6"]);
            }

            _dataBE.NOTE = row["NOTE"].ToString();
        }
    }
}
