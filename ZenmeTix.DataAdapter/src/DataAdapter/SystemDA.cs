/*
 * Reads and writes the SYSTEM row with SYSID 1 in a Firebird database: its DBVERSION number, its
 * INFO flag and its SETTINGS column, which holds the XML built by SystemSettingsXML. Each method
 * opens its own connection from Common.ConnectionString and closes it in finally. Writes run
 * inside a transaction that is committed after the single UPDATE. FbException is passed to
 * Common.HandleDatabaseError and turned into a default result instead of being thrown.
 * LoadGlobalSettings fills the instance field _systemSettingsBE, so one SystemDA keeps its
 * settings object between calls, and each load updates that same object.
 */
namespace ZenmeTix.DataAdapter
{
    using System;
    using System.Data;
    using FirebirdSql.Data.FirebirdClient;
    using BusinessEntities;

    public class SystemDA
    {
        /// <summary>
        /// Loads the database version from the table SYSTEM.
        /// </summary>
        /// <returns>Returns the stored database version, 0 if it could not be read.</returns>
        public int LoadDBVersion()
        {
            // The connection is not in a using block. Only the Close in finally releases it.
            FbConnection conn = new FbConnection(Common.ConnectionString);
            string SQL;
            DataSet ds = new DataSet();
            int DBVersion = 0;

            using (ds)
            using (FbCommand cmdSelect = new FbCommand())
            {
                try
                {
                    // Open is inside try, so a failed connection goes to the error handler, and
                    // the method returns 0.
                    conn.Open();
                    SQL = "SELECT DBVERSION FROM SYSTEM WHERE SYSID = 1";

                    cmdSelect.CommandText = SQL;
                    cmdSelect.Connection = conn;
                    FbDataAdapter da = new FbDataAdapter(cmdSelect);
                    da.Fill(ds, "Param");
                    // Fill creates the table even when no row has SYSID 1. Rows[0] then throws
                    // IndexOutOfRangeException, which this catch does not handle, so the exception
                    // leaves the method after finally closes the connection.
                    if (ds.Tables.Count == 1)
                    {
                        DataRow rs = ds.Tables[0].Rows[0];
                        // A NULL DBVERSION arrives as DBNull. Convert.ToInt32 throws
                        // InvalidCastException on it, which is not caught here.
                        DBVersion = Convert.ToInt32(rs["DBVERSION"]);
                    }
                }
                catch (FbException error)
                {
                    // After the error is handled, DBVersion keeps its starting value of 0.
                    Common.HandleDatabaseError(error, error.Message, error.StackTrace);
                }
                finally
                {
                    conn.Close();
                }

                return (DBVersion);
            }
        }



        /// <summary>
        /// Stores the database version in the table SYSTEM.
        /// </summary>
        /// <returns>Returns false after a database error, else true.</returns>
        public bool UpdateDBVersion(int version)
        {
            // Open and BeginTransaction run before the try, so a failure at either step reaches
            // the caller instead of returning false.
            FbConnection conn = new FbConnection(Common.ConnectionString);
            conn.Open();

            string SQL;
            FbTransaction trans = conn.BeginTransaction();

            using (FbCommand cmd = new FbCommand())
            {
                try
                {
                    SQL = "UPDATE SYSTEM SET ";
                    SQL += "DBVERSION = @DBVERSION";
                    SQL += " WHERE SYSID = 1";

                    cmd.CommandText = SQL;
                    // The version is bound as a parameter rather than joined into the SQL text.
                    cmd.Parameters.AddWithValue("@DBVERSION", version);
                    cmd.Connection = conn;
                    cmd.Transaction = trans;
                    cmd.ExecuteNonQuery();
                    // Commit runs only after ExecuteNonQuery succeeds. When no row has SYSID 1,
                    // nothing changes, yet the method still returns true.
                    trans.Commit();
                }
                catch (FbException error)
                {
                    Common.HandleDatabaseError(error, error.Message, error.StackTrace);
                    // The return value is set to false here, and finally still closes the
                    // connection before the method returns.
                    return (false);
                }
                finally
                {
                    cmd.Dispose();
                    conn.Close();
                }
            }
            return (true);
        }




        /// <summary>
        /// Checks the free registration flag (INFO) in the table SYSTEM.
        /// </summary>
        /// <returns>Returns true if INFO is 1 else false.</returns>
        public bool IsFreeReg()
        {
            FbConnection conn = new FbConnection(Common.ConnectionString);
            string SQL;
            bool is_freereg = false;
            DataSet ds = new DataSet();

            using (ds)
            using (FbCommand cmdSelect = new FbCommand())
            {
                try
                {
                    conn.Open();
                    SQL = "SELECT INFO FROM SYSTEM WHERE SYSID = 1";

                    cmdSelect.CommandText = SQL;
                    cmdSelect.Connection = conn;
                    FbDataAdapter da = new FbDataAdapter(cmdSelect);
                    da.Fill(ds, "Param");
                    if (ds.Tables.Count == 1)
                    {
                        DataRow rs = ds.Tables[0].Rows[0];
                        // A database NULL comes back as DBNull.Value, not null, so it passes this
                        // check. Convert.ToInt32 then throws, and the inner catch leaves the
                        // result false.
                        if (rs["INFO"] != null)
                        {
                            try
                            {
                                // INFO equal to 1 or the string "1" gives true. Any other number,
                                // such as 0 or 2, gives false.
                                int i = Convert.ToInt32(rs["INFO"]);
                                if (i == 1)
                                {
                                    is_freereg = true;
                                }
                            }
                            catch
                            {
                                is_freereg = false;
                            }
                        }
                    }
                }
                catch (FbException error)
                {
                    Common.HandleDatabaseError(error, error.Message, error.StackTrace);
                }
                finally
                {
                    conn.Close();
                }

                return (is_freereg);
            }
        }


        /// <summary>
        /// Sets INFO on row 1 to "1", after which IsFreeReg returns true. Errors are handled but
        /// not reported to the caller, because the method returns nothing.
        /// </summary>
        public void UpdateFreeReg()
        {
            FbConnection conn = new FbConnection(Common.ConnectionString);
            conn.Open();

            string SQL;
            FbTransaction trans = conn.BeginTransaction();

            using (FbCommand cmd = new FbCommand())
            {
                try
                {
                    SQL = "UPDATE SYSTEM SET ";
                    SQL += "INFO = @INFO";
                    SQL += " WHERE SYSID = 1";

                    cmd.CommandText = SQL;
                    cmd.Parameters.AddWithValue("@INFO", "1");
                    cmd.Connection = conn;
                    cmd.Transaction = trans;
                    cmd.ExecuteNonQuery();
                    trans.Commit();
                }
                catch (FbException error)
                {
                    Common.HandleDatabaseError(error, error.Message, error.StackTrace);
                }
                finally
                {
                    cmd.Dispose();
                    conn.Close();
                }
            }
        }


        /// <summary>
        /// Returns the shared field even after an error. On a first call that fails, this is the
        /// new SystemSettingsBE the field was created with.
        /// </summary>
        public SystemSettingsBE LoadGlobalSettings()
        {
            FbConnection conn = new FbConnection(Common.ConnectionString);
            string SQL;

            DataSet ds = new DataSet();

            using (ds)
            using (FbCommand cmdSelect = new FbCommand())
            {
                try
                {
                    conn.Open();

                        SQL = "SELECT SETTINGS FROM SYSTEM WHERE SYSID = 1";

                    cmdSelect.CommandText = SQL;
                    cmdSelect.Connection = conn;
                    FbDataAdapter da = new FbDataAdapter(cmdSelect);
                    da.Fill(ds, "Settings");
                    // When no row matches, the table still exists, and FillSystemSettingsObject
                    // throws IndexOutOfRangeException on Rows[0], which this catch does not
                    // handle.
                    if (ds.Tables.Count == 1)
                        this.FillSystemSettingsObject(ds);
                }
                catch (FbException error)
                {
                    Common.HandleDatabaseError(error, error.Message, error.StackTrace);
                }
                finally
                {
                    conn.Close();
                }

                return (_systemSettingsBE);
            }
        }

        /// <summary>
        /// Stores the given object as XML. It does not change _systemSettingsBE, so this instance
        /// returns its old values until LoadGlobalSettings runs again.
        /// </summary>
        public bool UpdateGlobalSettings(SystemSettingsBE systemSettingsBE)
        {
            FbConnection conn = new FbConnection(Common.ConnectionString);
            conn.Open();
            FbTransaction trans;
            string SQL;

            trans = conn.BeginTransaction();

            using (FbCommand cmd = new FbCommand())
            {
                try
                {
                    SQL = "UPDATE SYSTEM SET ";

                    SQL += "SETTINGS = @SETTINGS";
                    SQL += " WHERE SYSID = 1";


                    cmd.CommandText = SQL;

                    // SetXMLDocument writes every general value, so the column is replaced as a
                    // whole rather than merged.
                    cmd.Parameters.AddWithValue("@SETTINGS", SystemSettingsXML.SetXMLDocument(systemSettingsBE));


                    cmd.Connection = conn;
                    cmd.Transaction = trans;
                    cmd.ExecuteNonQuery();
                    trans.Commit();
                }
                catch (FbException error)
                {
                    Common.HandleDatabaseError(error, error.Message, error.StackTrace);
                    return (false);
                }
                finally
                {
                    cmd.Dispose();
                    conn.Close();
                }
            }
            return (true);
        }



        /// <summary>
        /// Fills the system settings object with the SETTINGS column of the first row in the DataSet.
        /// </summary>
        /// <param name="ds">DataSet object which contains the read settings.</param>
        private void FillSystemSettingsObject(DataSet ds)
        {
            // DBNull.ToString returns an empty string, so a NULL SETTINGS column leads to the
            // default settings.
            DataRow rs = ds.Tables[0].Rows[0];
            this.FillSettings(rs["SETTINGS"].ToString());
        }


        private void FillSettings(string settings)
        {
            // An empty string skips XML parsing. FillDefaultSettings then sets
            // AutomaticUpdateCheck to 1 and UpdateCheckDayIntervall to 30, and leaves every other
            // value as it was.
            if (settings.Length > 0)
                _systemSettingsBE = SystemSettingsXML.FillSettings(settings, _systemSettingsBE);
            else
                _systemSettingsBE = FillDefaultSettings(_systemSettingsBE);
        }

        /// <summary>
        /// Changes and returns the object it is given, and sets only the two update-check values.
        /// </summary>
        public static SystemSettingsBE FillDefaultSettings(SystemSettingsBE systemSettingsBE)
        {
            systemSettingsBE.SetGenerell.AutomaticUpdateCheck = 1;
            systemSettingsBE.SetGenerell.UpdateCheckDayIntervall = 30;
            return systemSettingsBE;
        }


        private SystemSettingsXML _systemSettingsXML = new SystemSettingsXML();

        /// <summary>
        /// Created once per SystemDA and reused by every load, so values persist across calls on
        /// the same instance.
        /// </summary>
        private SystemSettingsBE _systemSettingsBE = new SystemSettingsBE();

    }
}
