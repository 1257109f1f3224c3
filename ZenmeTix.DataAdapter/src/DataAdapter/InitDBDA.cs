/*
 * Sets up a fresh database on first start. CheckIsFirstStartDB reads the DBINITIAL flag of the
 * SYSTEM row with SYSID '1'. When the flag is 0, it calls InitDefaultUser to insert an Admin user
 * and then UpdateInitDBFlag to set the flag to 1, so a later call reads 1 and does nothing. Each
 * method opens and closes its own connection, and FbException errors go to
 * Common.HandleDatabaseError instead of being thrown.
 */
namespace ZenmeTix.DataAdapter
{
    using FirebirdSql.Data.FirebirdClient;
    using System;

    public class InitDBDA
    {
        /// <summary>
        /// Returns true only on the first start, after creating the default user and setting the
        /// flag. A failed read is not treated as a first start.
        /// </summary>
        public bool CheckIsFirstStartDB()
        {
            int intDBInitial = 0;
            FbConnection connection = new FbConnection(Common.ConnectionString);
            // Open runs before the try, so a failure to connect is thrown to the caller instead of
            // going to HandleDatabaseError.
            connection.Open();
            FbCommand command = new FbCommand();
            try
            {
                command.CommandText = "SELECT DBINITIAL FROM SYSTEM WHERE SYSID = '1'";
                command.Connection = connection;
                // ExecuteScalar returns null when no SYSTEM row matches, and Convert.ToInt32(null)
                // gives 0, so a missing row is treated like a first start.
                intDBInitial = Convert.ToInt32(command.ExecuteScalar());
            }
            catch (FbException exception)
            {
                Common.HandleDatabaseError(exception, exception.Message, exception.StackTrace);
                return false;
            }
            finally
            {
                connection.Close();
            }
            if (intDBInitial != 0)
            {
                return false;
            }
            // InitDefaultUser reports no failure, so the flag is set and true is returned whatever
            // the outcome of the insert.
            this.InitDefaultUser();
            this.UpdateInitDBFlag();
            return true;
        }

        private void InitDefaultUser()
        {
            FbConnection connection = new FbConnection(Common.ConnectionString);
            connection.Open();
            FbTransaction transaction = connection.BeginTransaction();
            FbCommand command = new FbCommand();
            // The new user's GUID also fills CREUSER and MODUSER, so the row names itself as its
            // creator and last modifier.
            string strUserID = Guid.NewGuid().ToString();
            try
            {
                command.CommandText = "INSERT INTO USERS (USRID,USRGRPID,USRNAME,KEYWORD,LASTNAME,FIRSTNAME,CREDATE,CREUSER,NOTE,MODDATE,MODUSER,SETTINGS) VALUES (@USRID,@USRGRPID,@USRNAME,@KEYWORD,@LASTNAME,@FIRSTNAME,@CREDATE,@CREUSER,@NOTE,@MODDATE,@MODUSER,@SETTINGS)";
                command.Parameters.AddWithValue("@USRID", strUserID);
                command.Parameters.AddWithValue("@USRGRPID", "");
                command.Parameters.AddWithValue("@USRNAME", "Admin");
                command.Parameters.AddWithValue("@KEYWORD", "Gjt/OuLxa4LrMTCdDCPO5Q==");
                command.Parameters.AddWithValue("@LASTNAME", "Admin");
                command.Parameters.AddWithValue("@FIRSTNAME", "Admin");
                // DateTime.Today carries the date with a zero time of day.
                command.Parameters.AddWithValue("@CREDATE", DateTime.Today);
                command.Parameters.AddWithValue("@CREUSER", strUserID);
                command.Parameters.AddWithValue("@NOTE", "");
                command.Parameters.AddWithValue("@MODDATE", DateTime.Today);
                command.Parameters.AddWithValue("@MODUSER", strUserID);
                command.Parameters.AddWithValue("@SETTINGS", "");
                command.Connection = connection;
                command.Transaction = transaction;
                command.ExecuteNonQuery();
                command.Parameters.Clear();
                transaction.Commit();
            }
            catch (FbException exception)
            {
                Common.HandleDatabaseError(exception, exception.Message, exception.StackTrace);
            }
            finally
            {
                // Only a successful insert is committed; closing the connection rolls back a failed one.
                command.Dispose();
                connection.Close();
            }
        }

        public void UpdateInitDBFlag()
        {
            FbConnection connection = new FbConnection(Common.ConnectionString);
            connection.Open();
            using (FbCommand command = new FbCommand())
            {
                try
                {
                    // If no SYSTEM row has SYSID '1', no row changes and no error is raised, so
                    // CheckIsFirstStartDB reads 0 again on the next call and inserts another Admin
                    // user.
                    command.CommandText = "UPDATE SYSTEM SET DBINITIAL = 1 WHERE SYSID = '1'";
                    command.Connection = connection;
                    command.ExecuteNonQuery();
                }
                catch (FbException exception)
                {
                    Common.HandleDatabaseError(exception, exception.Message, exception.StackTrace);
                }
                finally
                {
                    connection.Close();
                }
            }
        }
    }
}
