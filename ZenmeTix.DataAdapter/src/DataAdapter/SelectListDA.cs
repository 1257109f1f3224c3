/*
 * Reads and writes rows of the SelectLists table for the SelectListBE entity. Each public method
 * opens its own FbConnection from Common.ConnectionString, so calls share no connection. The only
 * shared state is _selectListBE, which LoadSingleSelectListByID replaces and FillSelectListObject
 * fills. The delete, insert and update methods run one statement in an explicit transaction and
 * report success as a bool, while the reads return a DataTable, an ID, a text, a flag or an
 * entity. On an FbException the error goes to Common.HandleDatabaseError and the method returns a
 * fallback: false, 0, an empty string, an empty table or an unfilled entity.
 */
namespace ZenmeTix.DataAdapter
{
    using FirebirdSql.Data.FirebirdClient;
    using ZenmeTix.BusinessEntities;
    using System;
    using System.Data;

    public class SelectListDA
    {
        /// <summary>
        /// The entity of the last load: LoadSingleSelectListByID starts each load with a new
        /// object, so an earlier result does not change on the next load.
        /// </summary>
        private SelectListBE _selectListBE;

        /// <summary>
        /// A new object's field is null, so this always creates an empty entity;
        /// LoadSingleSelectListByID replaces it before every load anyway.
        /// </summary>
        public SelectListDA()
        {
            if (this._selectListBE == null)
            {
                this._selectListBE = new SelectListBE();
            }
        }

        /// <summary>
        /// Returns false when the delete failed and the error went to
        /// Common.HandleDatabaseError.
        /// </summary>
        public bool DeleteSelectList(int intID)
        {
            FbConnection connection = new FbConnection(Common.ConnectionString);
            connection.Open();
            string strSQL = "DELETE FROM SelectLists WHERE SELID = @SELID";
            FbCommand command = new FbCommand();
            // The connection is opened and the transaction begun outside the try, so a failure
            // there is thrown to the caller rather than handled.
            FbTransaction transaction = connection.BeginTransaction();
            try
            {
                command.CommandText = strSQL;
                command.Parameters.AddWithValue("@SELID", intID);
                command.Connection = connection;
                command.Transaction = transaction;
                // Deleting a SELID that no row has changes nothing and still returns true.
                command.ExecuteNonQuery();
                transaction.Commit();
            }
            catch (FbException exception)
            {
                Common.HandleDatabaseError(exception, exception.Message, exception.StackTrace);
                return false;
            }
            finally
            {
                command.Dispose();
                // The finally also runs after return false, so the command is disposed and the
                // connection closed on both outcomes.
                connection.Close();
            }
            return true;
        }

        private void FillSelectListObject(DataSet ds)
        {
            // Reads only the first row of the first table, so callers must first check that such a
            // row exists, as LoadSingleSelectListByID does.
            DataRow row = ds.Tables[0].Rows[0];
            // A NULL SELID leaves the entity's 0 in place; the string columns need no guard
            // because DBNull.ToString() gives an empty string.
            if (!row.IsNull("SELID"))
            {
                this._selectListBE.SELID = Convert.ToInt32(row["SELID"]);
            }
            // Columns are read by name, so the query must return AREAID, TEXT, TEXT2 to TEXT5,
            // VALUE1, VALUE2 and NOTE; SELECT * provides them when the table has them.
            this._selectListBE.AREAID = row["AREAID"].ToString();
            this._selectListBE.TEXT = row["TEXT"].ToString();
            this._selectListBE.TEXT2 = row["TEXT2"].ToString();
            this._selectListBE.TEXT3 = row["TEXT3"].ToString();
            this._selectListBE.TEXT4 = row["TEXT4"].ToString();
            this._selectListBE.TEXT5 = row["TEXT5"].ToString();
            this._selectListBE.VALUE1 = row["VALUE1"].ToString();
            this._selectListBE.VALUE2 = row["VALUE2"].ToString();
            this._selectListBE.NOTE = row["NOTE"].ToString();
        }

        public int GetSelectListID(string strText, string strArea)
        {
            FbConnection connection = new FbConnection(Common.ConnectionString);
            // ExecuteScalar returns the SELID of the first matching row; if several rows share the
            // area and text, which one comes first is up to the database.
            string strSQL = "SELECT SELID FROM SelectLists WHERE AREAID = @AREAID and TEXT = @TEXT";
            FbCommand command = new FbCommand();
            try
            {
                command.CommandText = strSQL;
                command.CommandType = CommandType.Text;
                command.Parameters.AddWithValue("@AREAID", strArea);
                command.Parameters.AddWithValue("@TEXT", strText);
                FbParameter parameter = command.Parameters.Add("@SELID", FbDbType.Integer);
                parameter.Direction = ParameterDirection.Output;
                command.Connection = connection;
                connection.Open();
                // No match gives null, which Convert.ToInt32 turns into 0, so 0 means either no
                // such entry or a handled error.
                return Convert.ToInt32(command.ExecuteScalar());
            }
            catch (FbException exception)
            {
                Common.HandleDatabaseError(exception, exception.Message, exception.StackTrace);
            }
            finally
            {
                // Runs after the return inside the try as well, so the connection is closed on
                // every path through this method.
                connection.Close();
            }
            return 0;
        }

        /// <summary>
        /// Looks up the entry by area and text like GetSelectListID, but loads whole rows into a
        /// table so it can read VALUE3.
        /// </summary>
        public bool GetSelectListIsCardEntryPossibleID(string strText, string strArea)
        {
            FbConnection connection = new FbConnection(Common.ConnectionString);
            string strSQL = "SELECT * FROM SelectLists WHERE AREAID = @AREAID and TEXT = @TEXT";
            FbCommand command = new FbCommand();
            bool blnCardEntryPossible = false;
            using (DataTable table = new DataTable())
            {
                try
                {
                    command.CommandText = strSQL;
                    command.CommandType = CommandType.Text;
                    command.Parameters.AddWithValue("@AREAID", strArea);
                    command.Parameters.AddWithValue("@TEXT", strText);
                    command.Connection = connection;
                    connection.Open();
                    FbDataAdapter adapter = new FbDataAdapter(command);
                    adapter.Fill(table);
                    // True only when exactly one row matches and its VALUE3 reads "1"; for
                    // example, two matching rows both with VALUE3 "1" still give false, as do no
                    // rows or a handled error.
                    if (table.Rows.Count == 1)
                    {
                        // ToString makes a NULL VALUE3 an empty string, which compares false.
                        if (table.Rows[0]["VALUE3"].ToString() == "1")
                        {
                            blnCardEntryPossible = true;
                        }
                    }
                }
                catch (FbException exception)
                {
                    Common.HandleDatabaseError(exception, exception.Message, exception.StackTrace);
                }
                connection.Close();
                // Reached also after a handled error, with the flag still false.
                return blnCardEntryPossible;
            }
        }

        /// <summary>
        /// Returns every entry of all areas. If the fill fails and the error is handled, an
        /// empty table is returned.
        /// </summary>
        public DataTable LoadAll()
        {
            // Reads every column of every row; nothing is filtered or sorted, so row order is
            // whatever the database returns.
            FbConnection connection = new FbConnection(Common.ConnectionString);
            DataSet dataSet = new DataSet();
            string commandText;
            FbCommand command = new FbCommand();
            try
            {
                // Fill gives the result the table name "ID"; as the only table in the new DataSet,
                // it is Tables[0].
                connection.Open();
                commandText = "SELECT * FROM SelectLists";
                command.CommandText = commandText;
                command.Connection = connection;
                FbDataAdapter adapter = new FbDataAdapter(command);
                adapter.Fill(dataSet, "ID");
            }
            catch (FbException exception)
            {
                Common.HandleDatabaseError(exception, exception.Message, exception.StackTrace);
                // On error, a new DataTable with no columns or rows is returned, so a caller
                // cannot tell a failure from there being nothing to show by row count alone.
                return new DataTable();
            }
            finally
            {
                connection.Close();
            }
            return dataSet.Tables[0];
        }

        /// <summary>
        /// Despite the parameter name, filters by AREAID and returns all entries of that area,
        /// possibly none. A failed fill returns an empty table.
        /// </summary>
        public DataTable LoadSelectListByID(string strSelectListID)
        {
            FbConnection connection = new FbConnection(Common.ConnectionString);
            string commandText;
            DataSet dataSet = new DataSet();
            FbCommand command = new FbCommand();
            try
            {
                connection.Open();
                commandText = "SELECT * FROM SelectLists WHERE AREAID = @AREAID";
                command.CommandText = commandText;
                command.Parameters.AddWithValue("@AREAID", strSelectListID);
                command.Connection = connection;
                FbDataAdapter adapter = new FbDataAdapter(command);
                // The DataSet is new, so the "SelectList" table Fill creates is Tables[0], the one
                // returned.
                adapter.Fill(dataSet, "SelectList");
            }
            catch (FbException exception)
            {
                Common.HandleDatabaseError(exception, exception.Message, exception.StackTrace);
                return new DataTable();
            }
            finally
            {
                connection.Close();
            }
            return dataSet.Tables[0];
        }

        /// <summary>
        /// Fills a new entity only when a row was found; otherwise it comes back with default
        /// values, so a missing SELID is not signalled.
        /// </summary>
        public SelectListBE LoadSingleSelectListByID(int intSelectListID)
        {
            this._selectListBE = new SelectListBE();
            FbConnection connection = new FbConnection(Common.ConnectionString);
            string commandText;
            DataSet dataSet = new DataSet();
            FbCommand command = new FbCommand();
            try
            {
                connection.Open();
                commandText = "SELECT * FROM SelectLists WHERE SELID = @SELID";
                command.CommandText = commandText;
                command.Parameters.AddWithValue("@SELID", intSelectListID);
                command.Connection = connection;
                FbDataAdapter adapter = new FbDataAdapter(command);
                adapter.Fill(dataSet, "SelectList");
                // Both counts are checked so that FillSelectListObject, which reads Rows[0]
                // unchecked, runs only when at least one row came back.
                if (dataSet.Tables.Count == 1 && dataSet.Tables[0].Rows.Count > 0)
                {
                    this.FillSelectListObject(dataSet);
                }
            }
            catch (FbException exception)
            {
                // An FbException can come only from Open or Fill, before FillSelectListObject
                // runs, so the entity returned after it is still empty with SELID 0.
                Common.HandleDatabaseError(exception, exception.Message, exception.StackTrace);
            }
            finally
            {
                connection.Close();
            }
            return this._selectListBE;
        }

        public string GetSelectListText(int intID)
        {
            FbConnection connection = new FbConnection(Common.ConnectionString);
            string strSQL = "SELECT TEXT FROM SelectLists WHERE SELID = @SELID";
            FbCommand command = new FbCommand();
            try
            {
                command.CommandText = strSQL;
                command.Parameters.AddWithValue("@SELID", intID);
                command.CommandType = CommandType.Text;
                FbParameter parameter = command.Parameters.Add("@TEXT", FbDbType.VarChar);
                parameter.Direction = ParameterDirection.Output;
                command.Connection = connection;
                connection.Open();
                // Convert.ToString turns a null (no row) or a DBNull (NULL TEXT) into an empty
                // string, so "" is returned for a missing entry, an empty text and a handled error
                // alike.
                return Convert.ToString(command.ExecuteScalar());
            }
            catch (FbException exception)
            {
                Common.HandleDatabaseError(exception, exception.Message, exception.StackTrace);
            }
            finally
            {
                connection.Close();
            }
            return "";
        }

        /// <summary>
        /// SELID is not in the column list, so the database must supply it. Like the other write
        /// methods this returns false after a handled database error.
        /// </summary>
        public bool InsertSelectList(SelectListBE selectListBE)
        {
            FbConnection connection = new FbConnection(Common.ConnectionString);
            // Open and BeginTransaction are outside the try, so their failures are thrown rather
            // than handled, as in the other write methods.
            connection.Open();
            string strSQL = "INSERT INTO SelectLists (";
            // The nine ? placeholders are positional, so the AddWithValue calls below must keep
            // the column order: AREAID first, then TEXT, TEXT2 to TEXT5, VALUE1, VALUE2 and NOTE;
            // their names do not bind them.
            strSQL = (strSQL + "AREAID," + "TEXT," + "TEXT2," + "TEXT3," + "TEXT4," + "TEXT5," + "VALUE1," + "VALUE2," + "NOTE") + ") VALUES (?,?,?,?,?,?,?,?,?)";
            FbCommand command = new FbCommand();
            FbTransaction transaction = connection.BeginTransaction();
            try
            {
                command.CommandText = strSQL;
                command.Parameters.AddWithValue("@AREAID", selectListBE.AREAID);
                command.Parameters.AddWithValue("@TEXT", selectListBE.TEXT);
                command.Parameters.AddWithValue("@TEXT2", selectListBE.TEXT2);
                command.Parameters.AddWithValue("@TEXT3", selectListBE.TEXT3);
                command.Parameters.AddWithValue("@TEXT4", selectListBE.TEXT4);
                command.Parameters.AddWithValue("@TEXT5", selectListBE.TEXT5);
                command.Parameters.AddWithValue("@VALUE1", selectListBE.VALUE1);
                command.Parameters.AddWithValue("@VALUE2", selectListBE.VALUE2);
                command.Parameters.AddWithValue("@NOTE", selectListBE.NOTE);
                command.Connection = connection;
                command.Transaction = transaction;
                command.ExecuteNonQuery();
                transaction.Commit();
            }
            catch (FbException exception)
            {
                Common.HandleDatabaseError(exception, exception.Message, exception.StackTrace);
                return false;
            }
            finally
            {
                command.Dispose();
                connection.Close();
            }
            return true;
        }

        public bool UpdateSelectList(SelectListBE selectListBE)
        {
            FbConnection connection = new FbConnection(Common.ConnectionString);
            connection.Open();
            string strSQL = "UPDATE SelectLists SET ";
            // SELID is both set and used in the WHERE clause with the same value, so the key never
            // changes; the row to change is the one named by selectListBE.SELID. If no row
            // matches, nothing is updated and true is still returned; a database error returns false.
            strSQL = (strSQL + "SELID = @SELID," + "AREAID = @AREAID," + "TEXT = @TEXT," + "TEXT2 = @TEXT2," + "TEXT3 = @TEXT3," + "TEXT4 = @TEXT4," + "TEXT5 = @TEXT5," + "VALUE1 = @VALUE1," + "VALUE2 = @VALUE2," + "NOTE = @NOTE") + " WHERE SELID = @SELID";
            FbCommand command = new FbCommand();
            FbTransaction transaction = connection.BeginTransaction();
            try
            {
                command.CommandText = strSQL;
                // SELID is not checked: an entity with the default 0 updates the row whose SELID
                // is 0 if one exists, or nothing.
                command.Parameters.AddWithValue("@SELID", selectListBE.SELID);
                command.Parameters.AddWithValue("@AREAID", selectListBE.AREAID);
                command.Parameters.AddWithValue("@TEXT", selectListBE.TEXT);
                command.Parameters.AddWithValue("@TEXT2", selectListBE.TEXT2);
                command.Parameters.AddWithValue("@TEXT3", selectListBE.TEXT3);
                command.Parameters.AddWithValue("@TEXT4", selectListBE.TEXT4);
                command.Parameters.AddWithValue("@TEXT5", selectListBE.TEXT5);
                command.Parameters.AddWithValue("@VALUE1", selectListBE.VALUE1);
                command.Parameters.AddWithValue("@VALUE2", selectListBE.VALUE2);
                command.Parameters.AddWithValue("@NOTE", selectListBE.NOTE);
                command.Connection = connection;
                command.Transaction = transaction;
                command.ExecuteNonQuery();
                transaction.Commit();
            }
            catch (FbException exception)
            {
                Common.HandleDatabaseError(exception, exception.Message, exception.StackTrace);
                return false;
            }
            finally
            {
                command.Dispose();
                connection.Close();
            }
            return true;
        }
    }
}
