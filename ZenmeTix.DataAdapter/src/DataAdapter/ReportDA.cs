/*
 * Reads and writes rows of the Reports table through the Firebird ADO.NET client. Each method
 * creates its own connection from Common.ConnectionString and closes it in a finally block. The
 * three Load methods fill a DataSet through an FbDataAdapter and return its first table, or an
 * empty DataTable after passing an FbException to Common.HandleDatabaseError. Update, insert and
 * delete each run one statement inside a transaction and report true or false. LoadReportByID
 * copies a single matching row into a caller-supplied ReportBE via FillReportObject, and
 * CreateEmptyReportTable builds an offline DataSet with the same column names without touching the
 * database.
 */
using System;
using System.Data;

using FirebirdSql.Data.FirebirdClient;

using ZenmeTix.BusinessEntities;

namespace ZenmeTix.DataAdapter
{
    public class ReportDA
    {
        /// <summary>
        /// Returns every column of every Reports row, with no ORDER BY, so row order is whatever
        /// the database yields.
        /// </summary>
        public DataTable LoadAll()
        {
            //Instanciate a new FbConnection
            FbConnection myConnection = new FbConnection(Common.ConnectionString);
            DataSet myDataSet = new DataSet();

            string strSQL;

            FbCommand myCommand = new FbCommand();

            try
            {
                //Open the connection
                myConnection.Open();

                strSQL = "SELECT * FROM Reports";

                //Set the SQL string
                myCommand.CommandText = strSQL;

                //Associate the Select comand object to the active Conection
                myCommand.Connection = myConnection;


                //Instantiate and link a DataAdapter to the Select command
                FbDataAdapter myDataAdapter = new FbDataAdapter(myCommand);

                //Fill the DataSet with the DataAdapter
                myDataAdapter.Fill(myDataSet, "ID");

            }
            catch (FbException ex)
            {
                // After a database error Fill has not run and the DataSet has no tables, so an
                // empty table is returned.
                Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
                // A failed Open also lands here, because Open runs inside the try; exceptions
                // other than FbException are not caught and reach the caller after finally closes
                // the connection.
                return new DataTable();
            }
            finally
            {
                // Runs after the return in the catch as well as on success, so the connection is
                // closed on every path out of the try.
                myConnection.Close();
            }
            // Fill named the table "ID", which is a DataTable name, not a column; it is read back
            // by index 0 because it is the only table in the DataSet.
            return myDataSet.Tables[0];
        }

        /// <summary>
        /// A row is returned only when all three numbers match, and rows come back sorted by
        /// REPORTNAME; no match gives a table with columns but no rows.
        /// </summary>
        public DataTable LoadAllByType(int intReportType, int intReportGroup, int intReportSubGroup)
        {
            //Instanciate a new FbConnection
            FbConnection myConnection = new FbConnection(Common.ConnectionString);
            DataSet myDataSet = new DataSet();

            string strSQL;

            FbCommand myCommand = new FbCommand();

            try
            {
                //Open the connection
                myConnection.Open();

                strSQL = "SELECT * FROM Reports WHERE ";
                strSQL += "REPORTTYPE = @REPORTTYPE AND ";
                strSQL += "REPORTGROUP = @REPORTGROUP AND ";
                strSQL += "REPORTSUBGROUP = @REPORTSUBGROUP ";
                strSQL += "ORDER BY REPORTNAME";

                //Set the SQL string
                myCommand.CommandText = strSQL;

                // Each value is bound by name to the @ placeholder of the same name in strSQL and
                // passed as an Int32.
                myCommand.Parameters.AddWithValue("@REPORTTYPE", intReportType);
                myCommand.Parameters.AddWithValue("@REPORTGROUP", intReportGroup);
                myCommand.Parameters.AddWithValue("@REPORTSUBGROUP", intReportSubGroup);

                //Associate the Select comand object to the active Conection
                myCommand.Connection = myConnection;


                //Instantiate and link a DataAdapter to the Select command
                FbDataAdapter myDataAdapter = new FbDataAdapter(myCommand);

                //Fill the DataSet with the DataAdapter
                myDataAdapter.Fill(myDataSet, "ID");

            }
            catch (FbException ex)
            {
                Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
                return new DataTable();
            }
            finally
            {
                myConnection.Close();
            }
            return myDataSet.Tables[0];
        }

        /// <summary>
        /// Works like LoadAllByType with the REPORTTYPE condition dropped, so reports of every type
        /// in the group and subgroup are returned.
        /// </summary>
        public DataTable LoadAllByGroupAndSubGroup(int intReportGroup, int intReportSubGroup)
        {
            //Instanciate a new FbConnection
            FbConnection myConnection = new FbConnection(Common.ConnectionString);
            DataSet myDataSet = new DataSet();

            string strSQL;

            FbCommand myCommand = new FbCommand();

            try
            {
                //Open the connection
                myConnection.Open();

                strSQL = "SELECT * FROM Reports WHERE ";
                strSQL += "REPORTGROUP = @REPORTGROUP AND ";
                strSQL += "REPORTSUBGROUP = @REPORTSUBGROUP ";
                strSQL += "ORDER BY REPORTNAME";

                //Set the SQL string
                myCommand.CommandText = strSQL;

                myCommand.Parameters.AddWithValue("@REPORTGROUP", intReportGroup);
                myCommand.Parameters.AddWithValue("@REPORTSUBGROUP", intReportSubGroup);

                //Associate the Select comand object to the active Conection
                myCommand.Connection = myConnection;


                //Instantiate and link a DataAdapter to the Select command
                FbDataAdapter myDataAdapter = new FbDataAdapter(myCommand);

                //Fill the DataSet with the DataAdapter
                myDataAdapter.Fill(myDataSet, "ID");

            }
            catch (FbException ex)
            {
                Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
                return new DataTable();
            }
            finally
            {
                myConnection.Close();
            }
            return myDataSet.Tables[0];
        }

        /// <summary>
        /// Fills reportBE only when exactly one row has the given ID. With no match, several
        /// matches or a database error, the passed-in object is returned untouched, so the caller
        /// cannot tell those cases apart from the return value alone.
        /// </summary>
        public ReportBE LoadReportByID(string strReportID, ReportBE reportBE)
        {
            //Instanciate a new FbConnection
            FbConnection myConnection = new FbConnection(Common.ConnectionString);

            string strSQL;

            DataSet myDataSSet = new DataSet();

            FbCommand myCommand = new FbCommand();

            try
            {
                //Open the connection
                myConnection.Open();

                strSQL = "SELECT * FROM Reports WHERE REPORTID = @REPORTID";
                
                //Set the SQL string
                myCommand.CommandText = strSQL;

                myCommand.Parameters.AddWithValue("@REPORTID", strReportID);


                //Associate the Select comand object to the active Conection
                myCommand.Connection = myConnection;

                //Create a DataAdapter and DataSet
                FbDataAdapter myDataAdapter = new FbDataAdapter(myCommand);

                myDataAdapter.Fill(myDataSSet, "Report");

                // Tables[0] is the "Report" table from Fill; zero rows or more than one row skip
                // the copy.
                if (myDataSSet.Tables[0].Rows.Count == 1)
                {
                    reportBE = FillReportObject(myDataSSet.Tables[0], reportBE);
                }
            }
            catch (FbException ex)
            {
                // No return here, so control reaches the final return and hands back reportBE as
                // it was passed in.
                Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
            }
            finally
            {
                myConnection.Close();
            }

            return reportBE; 
        }

        /// <summary>
        /// Returns a DataSet with a single table, Reports, with 12 columns. Eight of them are the
        /// ones InsertReport and UpdateReport write; CREDATE, CREUSER, MODDATE and MODUSER are
        /// written by no method here.
        /// </summary>
        public DataSet CreateEmptyReportTable()
        {
            DataSet myDataSet = new DataSet();
            myDataSet.Tables.Add("Reports");
            // Type.GetType resolves these full names of core types; they are the same strings the
            // XMLUtility type getters return.
            myDataSet.Tables["Reports"].Columns.Add("REPORTID", System.Type.GetType("System.String"));
            myDataSet.Tables["Reports"].Columns.Add("REPORTNAME", System.Type.GetType("System.String"));
            myDataSet.Tables["Reports"].Columns.Add("REPORT", System.Type.GetType("System.String"));
            myDataSet.Tables["Reports"].Columns.Add("REPORT_EN", System.Type.GetType("System.String"));
            myDataSet.Tables["Reports"].Columns.Add("REPORTGROUP", System.Type.GetType("System.Int32"));
            myDataSet.Tables["Reports"].Columns.Add("REPORTSUBGROUP", System.Type.GetType("System.Int32"));
            myDataSet.Tables["Reports"].Columns.Add("REPORTDESCRIPTION", System.Type.GetType("System.String"));
            myDataSet.Tables["Reports"].Columns.Add("REPORTTYPE", System.Type.GetType("System.Int32"));
            myDataSet.Tables["Reports"].Columns.Add("CREDATE", System.Type.GetType("System.DateTime"));
            myDataSet.Tables["Reports"].Columns.Add("CREUSER", System.Type.GetType("System.String"));
            myDataSet.Tables["Reports"].Columns.Add("MODDATE", System.Type.GetType("System.DateTime"));
            myDataSet.Tables["Reports"].Columns.Add("MODUSER", System.Type.GetType("System.String"));

            return myDataSet;
        }

        public bool UpdateReport(ReportBE reportBE)
        {
            // Open and BeginTransaction run before the try, so an FbException from them reaches
            // the caller instead of producing false, and the finally block does not run for them.
            FbConnection myFbConnection = new FbConnection(Common.ConnectionString);
            string strSQL;
            //Open the connection
            myFbConnection.Open();

            FbTransaction myFbTransaction = myFbConnection.BeginTransaction();

            FbCommand insertCommand = new FbCommand();

            try
            {
                // Only the eight listed columns are set, so columns such as CREDATE or MODUSER
                // keep their stored values.
                strSQL = "UPDATE Reports SET ";
                // REPORTID is both assigned and used in the WHERE clause, so it is rewritten to
                // its own value; the row to change is found by reportBE.REPORTID.
                strSQL += "REPORTID = @REPORTID,";
                strSQL += "REPORTNAME = @REPORTNAME,";
                strSQL += "REPORT = @REPORT,";
                strSQL += "REPORT_EN = @REPORT_EN,";
                strSQL += "REPORTGROUP = @REPORTGROUP,";
                strSQL += "REPORTSUBGROUP = @REPORTSUBGROUP,";
                strSQL += "REPORTTYPE = @REPORTTYPE,";
                strSQL += "REPORTDESCRIPTION = @REPORTDESCRIPTION";
                strSQL += " WHERE REPORTID = @REPORTID";

                insertCommand.CommandText = strSQL;


                // This one @REPORTID parameter supplies both the SET value and the WHERE match.
                insertCommand.Parameters.AddWithValue("@REPORTID", reportBE.REPORTID);
                insertCommand.Parameters.AddWithValue("@REPORTNAME", reportBE.REPORTNAME);
                insertCommand.Parameters.AddWithValue("@REPORT", reportBE.REPORT);
                insertCommand.Parameters.AddWithValue("@REPORT_EN", reportBE.REPORT_EN);
                insertCommand.Parameters.AddWithValue("@REPORTGROUP", reportBE.REPORTGROUP);
                insertCommand.Parameters.AddWithValue("@REPORTSUBGROUP", reportBE.REPORTSUBGROUP);
                insertCommand.Parameters.AddWithValue("@REPORTTYPE", reportBE.REPORTTYPE);
                insertCommand.Parameters.AddWithValue("@REPORTDESCRIPTION", reportBE.REPORTDESCRIPTION);

                //Associate the update command object to the active Conection
                insertCommand.Connection = myFbConnection;
                // The command must be enlisted in the transaction begun on this connection before
                // it executes.
                insertCommand.Transaction = myFbTransaction;

                // 3. Execute the update statement.
                insertCommand.ExecuteNonQuery();
                // Commit is reached only if ExecuteNonQuery did not throw; on an FbException the
                // catch returns false without committing.
                myFbTransaction.Commit();
            }
            catch (FbException ex)
            {
                Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
                return false;
            }
            finally
            {
                //Close the connection
                insertCommand.Dispose();
                myFbConnection.Close();
            }
            // Reached on success, also when no row matched; a database error returns false above.
            return true;
        }

        /// <summary>
        /// Stores a new row with a freshly generated REPORTID, so any REPORTID already set on
        /// reportBE is not used.
        /// </summary>
        public bool InsertReport(ReportBE reportBE)
        {
            FbConnection myFbConnection = new FbConnection(Common.ConnectionString);
            string strSQL;

            //Open the connection
            myFbConnection.Open();

            FbTransaction myFbTransaction = myFbConnection.BeginTransaction();

            FbCommand insertCommand = new FbCommand();

            try
            {
                strSQL = "INSERT INTO Reports (";
                strSQL += "REPORTID,";
                strSQL += "REPORTNAME,";
                strSQL += "REPORT,";
                strSQL += "REPORT_EN,";
                strSQL += "REPORTGROUP,";
                strSQL += "REPORTSUBGROUP,";
                strSQL += "REPORTTYPE,";
                strSQL += "REPORTDESCRIPTION";
                // The eight ? placeholders are positional, so the AddWithValue calls below must
                // stay in the same order as this column list; their names do not select the slot.
                strSQL += ") VALUES (?,?,?,?,?,?,?,?)";

                insertCommand.CommandText = strSQL;

                // Guid.ToString() gives the 36-character hyphenated form, 32 hex digits plus 4
                // hyphens, which is stored as the new REPORTID.
                insertCommand.Parameters.AddWithValue("@REPORTID", Guid.NewGuid().ToString());
                insertCommand.Parameters.AddWithValue("@REPORTNAME", reportBE.REPORTNAME);
                insertCommand.Parameters.AddWithValue("@REPORT", reportBE.REPORT);
                insertCommand.Parameters.AddWithValue("@REPORT_EN", reportBE.REPORT_EN);
                insertCommand.Parameters.AddWithValue("@REPORTGROUP", reportBE.REPORTGROUP);
                insertCommand.Parameters.AddWithValue("@REPORTSUBGROUP", reportBE.REPORTSUBGROUP);
                insertCommand.Parameters.AddWithValue("@REPORTTYPE", reportBE.REPORTTYPE);
                insertCommand.Parameters.AddWithValue("@REPORTDESCRIPTION", reportBE.REPORTDESCRIPTION);

                insertCommand.Connection = myFbConnection;
                insertCommand.Transaction = myFbTransaction;

                // 3. Execute the insert statement.
                insertCommand.ExecuteNonQuery();
                // 4. Commit the transaction.
                myFbTransaction.Commit();
            }
            catch (FbException ex)
            {
                Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
                return false;
            }
            finally
            {
                //Close the connection
                insertCommand.Dispose();
                myFbConnection.Close();
            }
            // Reached on success; the caller does not learn the new ID.
            return true;
        }


        /// <summary>
        /// Deletes every row whose REPORTID equals strID and returns true even when no row matched;
        /// false means an FbException was caught.
        /// </summary>
        public bool DeleteReport(string strID)
        {
            FbConnection myFbConnection = new FbConnection(Common.ConnectionString);
            string strSQL;
            //Open the connection
            myFbConnection.Open();

            FbTransaction myFbTransaction = myFbConnection.BeginTransaction();

            FbCommand insertCommand = new FbCommand();

            try
            {
                strSQL = "DELETE FROM Reports WHERE REPORTID = @REPORTID";

                insertCommand.CommandText = strSQL;

                insertCommand.Parameters.AddWithValue("@REPORTID", strID);

                //Associate the delete command object to the active Conection
                insertCommand.Connection = myFbConnection;
                insertCommand.Transaction = myFbTransaction;

                // 3. Execute the delete statement.
                insertCommand.ExecuteNonQuery();
                // Commit is reached only if the DELETE did not throw.
                myFbTransaction.Commit();
            }
            catch (FbException ex)
            {
                Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
                return false;
            }
            finally
            {
                //Close the connection
                insertCommand.Dispose();
                myFbConnection.Close();
            }
            return true;
        }

        /// <summary>
        /// Reads only the first row of dt, so dt must hold at least one row, or Rows[0] throws. It
        /// must also have all eight named columns. The same reportBE object is updated and
        /// returned.
        /// </summary>
        public ReportBE FillReportObject(DataTable dt, ReportBE reportBE)
        {
            DataRow myDataRow = dt.Rows[0];
            // ToString() turns a database NULL into an empty string, so the string properties are
            // always assigned, never left at their previous value.
            reportBE.REPORTID = myDataRow["REPORTID"].ToString();
            reportBE.REPORTNAME = myDataRow["REPORTNAME"].ToString();
            reportBE.REPORT = myDataRow["REPORT"].ToString();
            reportBE.REPORT_EN = myDataRow["REPORT_EN"].ToString();
            reportBE.REPORTDESCRIPTION = myDataRow["REPORTDESCRIPTION"].ToString();

            // Integer properties are set only for non-NULL values, so a NULL leaves whatever
            // reportBE already held. Convert.ToInt32 accepts whichever numeric type the provider
            // returns, and throws OverflowException outside the Int32 range.
            if (!myDataRow.IsNull("REPORTGROUP"))
            {
                reportBE.REPORTGROUP = Convert.ToInt32(myDataRow["REPORTGROUP"]);
            }
            if (!myDataRow.IsNull("REPORTSUBGROUP"))
            {
                reportBE.REPORTSUBGROUP = Convert.ToInt32(myDataRow["REPORTSUBGROUP"]);
            }
            if (!myDataRow.IsNull("REPORTTYPE"))
            {
                reportBE.REPORTTYPE = Convert.ToInt32(myDataRow["REPORTTYPE"]);
            }
            return reportBE;
        }

    }
}
