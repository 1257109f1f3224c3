/*
 * Reads and writes single values through Firebird stored procedures, and copies some results onto
 * the object from JVInfoBE.Create. Each method opens its own connection from
 * Common.ConnectionString, runs one command and closes the connection in finally. An FbException
 * goes to Common.HandleDatabaseError and is not rethrown, so callers get a default return value or
 * unchanged fields. LoadCP, LoadCL and LoadCN fill FIELD1 to FIELD5, while the other loaders
 * return their value. StopTr and StartTr switch the TR_DATAINSERT trigger off and on in committed
 * transactions, so database work done between the two calls runs with the trigger inactive.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;

namespace ZenmeTix.DataAdapter
{
  public class JVInfoDA
  {
    /// <summary>
    /// Captured when the adapter is constructed; LoadCP writes to this reference, while LoadCL and
    /// LoadCN call JVInfoBE.Create again on each call.
    /// </summary>
    ZenmeTix.BusinessEntities.JVInfoBE _infoBE = ZenmeTix.BusinessEntities.JVInfoBE.Create;

    /// <summary>
    /// SP_CP takes no inputs and returns everything through its three output parameters.
    /// </summary>
    public void LoadCP()
    {
      FbConnection cn = new FbConnection(Common.ConnectionString);
      try
      {
        FbCommand cmd = new FbCommand("SP_CP", cn);
        cmd.CommandType = CommandType.StoredProcedure;

        FbParameter cparam;
        cparam = cmd.Parameters.Add("@PID", FbDbType.VarChar);
        cparam.Direction = ParameterDirection.Output;
        cparam = cmd.Parameters.Add("@KID", FbDbType.Integer);
        cparam.Direction = ParameterDirection.Output;
        cparam = cmd.Parameters.Add("@VID", FbDbType.VarChar);
        cparam.Direction = ParameterDirection.Output;

        cn.Open();
        cmd.ExecuteNonQuery();

        _infoBE.FIELD3 = Convert.ToInt32(cmd.Parameters["@KID"].Value);
        // -1 when both PID and VID come back empty; otherwise 2 if either differs from Crypt of
        // Globals.strPi or strPv with "256" and false; 0 only when both match. Example: PID empty
        // and VID non-empty and mismatched gives 2. Comparisons are case-sensitive.
        _infoBE.FIELD4 = ((String.Compare(cmd.Parameters["@PID"].Value.ToString(), "", false) == 0) && String.Compare(cmd.Parameters["@VID"].Value.ToString(), "", false) == 0) ? -1 :
          ((String.Compare(cmd.Parameters["@PID"].Value.ToString(), ZenmeTix.Common.Common.Crypt(ZenmeTix.Common.Globals.strPi, "256", false), false) != 0) || String.Compare(cmd.Parameters["@VID"].Value.ToString(), ZenmeTix.Common.Common.Crypt(ZenmeTix.Common.Globals.strPv, "256", false), false) != 0) ? 2 : 0;
      }
      catch (FbException ex)
      {
        // A database failure sets FIELD4 to 2, the same result as a mismatch, before the error is
        // reported.
        _infoBE.FIELD4 = 2;
        Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
      }
      finally
      {
        cn.Close();
      }
    }

    /// <summary>
    /// Copies SP_CL's AID output to FIELD5 and its LID output to FIELD1; on a database error both
    /// fields keep their earlier values.
    /// </summary>
    public void LoadCL()
    {
      FbConnection cn = new FbConnection(Common.ConnectionString);
      try
      {
        FbCommand cmd = new FbCommand("SP_CL", cn);
        cmd.CommandType = CommandType.StoredProcedure;

        FbParameter cparam;
        cparam = cmd.Parameters.Add("@LID", FbDbType.VarChar);
        cparam.Direction = ParameterDirection.Output;
        cparam = cmd.Parameters.Add("@AID", FbDbType.VarChar);
        cparam.Direction = ParameterDirection.Output;

        cn.Open();
        cmd.ExecuteNonQuery();
        ZenmeTix.BusinessEntities.JVInfoBE.Create.FIELD5 = cmd.Parameters["@AID"].Value.ToString();
        ZenmeTix.BusinessEntities.JVInfoBE.Create.FIELD1 = cmd.Parameters["@LID"].Value.ToString();
      }
      catch (FbException ex)
      {
        Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
      }
      finally
      {
        cn.Close();
      }
    }

    /// <summary>
    /// Copies SP_CN's NID output to FIELD2; on a database error the field keeps its earlier value.
    /// </summary>
    public void LoadCN()
    {
      FbConnection cn = new FbConnection(Common.ConnectionString);
      try
      {
        FbCommand cmd = new FbCommand("SP_CN", cn);
        cmd.CommandType = CommandType.StoredProcedure;

        FbParameter cparam;
        cparam = cmd.Parameters.Add("@NID", FbDbType.VarChar);
        cparam.Direction = ParameterDirection.Output;

        cn.Open();
        cmd.ExecuteNonQuery();
        ZenmeTix.BusinessEntities.JVInfoBE.Create.FIELD2 = cmd.Parameters["@NID"].Value.ToString();
      }
      catch (FbException ex)
      {
        Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
      }
      finally
      {
        cn.Close();
      }
    }

    public String LoadCF()
    {
      FbConnection cn = new FbConnection(Common.ConnectionString);
      // The command is created before try so that @FID can still be read after finally has closed
      // the connection.
      FbCommand cmd = new FbCommand("SP_CF", cn);
      try
      {
        cmd.CommandType = CommandType.StoredProcedure;

        FbParameter param = cmd.Parameters.Add("@FID", FbDbType.VarChar);
        param.Direction = ParameterDirection.Output;

        cn.Open();
        cmd.ExecuteNonQuery();
      }
      catch (FbException ex)
      {
        Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
      }
      finally
      {
        cn.Close();
      }
      return cmd.Parameters["@FID"].Value.ToString();
    }

    public int LoadCK()
    {
      FbConnection cn = new FbConnection(Common.ConnectionString);
      try
      {
        FbCommand cmd = new FbCommand("SP_CK", cn);
        cmd.CommandType = CommandType.StoredProcedure;

        FbParameter cparam;
        cparam = cmd.Parameters.Add("@KID", FbDbType.VarChar);
        cparam.Direction = ParameterDirection.Output;

        cn.Open();
        cmd.ExecuteNonQuery();
        return Convert.ToInt32(cmd.Parameters["@KID"].Value);
      }
      catch (FbException ex)
      {
        Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
      }
      finally
      {
        cn.Close();
      }

      // Reached only after a caught FbException; on success the return inside try runs after
      // finally has closed the connection.
      return 0;
    }

    public int LoadCD()
    {
      FbConnection cn = new FbConnection(Common.ConnectionString);
      FbCommand cmd = new FbCommand("SP_CD", cn);
      try
      {
        cmd.CommandType = CommandType.StoredProcedure;

        FbParameter param = cmd.Parameters.Add("@DID", FbDbType.VarChar);
        param.Direction = ParameterDirection.Output;

        cn.Open();
        cmd.ExecuteNonQuery();
        // Like LoadCK, the VarChar @DID output is parsed into an int.
        return Convert.ToInt32(cmd.Parameters["@DID"].Value);
      }
      catch (FbException ex)
      {
        Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
      }
      finally
      {
        cn.Close();
      }

      return 0;
    }

    /// <summary>
    /// Counts the users that FbDatabaseInfo reports as active, and returns -1 on a database error
    /// so that a failure can be told apart from a count of zero.
    /// </summary>
    public int LoadUC()
    {
      FbConnection cn = new FbConnection(Common.ConnectionString);
      // dbI is bound to cn, so cn must be open before GetActiveUsers is called.
      FbDatabaseInfo dbI = new FbDatabaseInfo(cn);
      try
      {
        cn.Open();
        int k = dbI.GetActiveUsers().Count;

        return k;
      }
      catch (FbException ex)
      {
        Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
      }
      finally
      {
        cn.Close();
      }

      return -1;
    }

    /// <summary>
    /// Passes key as the single VarChar input of SP_SK; nothing is read back.
    /// </summary>
    public void SaveSK(String key)
    {
      FbConnection cn = new FbConnection(Common.ConnectionString);
      FbCommand cmd = new FbCommand("SP_SK", cn);
      try
      {
        cmd.CommandType = CommandType.StoredProcedure;

        FbParameter cparam;
        cparam = cmd.Parameters.Add("@KEY", FbDbType.VarChar);
        cparam.Direction = ParameterDirection.Input;
        cparam.Value = key;

        cn.Open();
        cmd.ExecuteNonQuery();
      }
      catch (FbException ex)
      {
        Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
      }
      finally
      {
        cn.Close();
      }
    }

    public void SaveSF(int type)
    {
      SaveSF(type, -1);
    }
    public void SaveSF(int type, int key)
    {
      FbConnection cn = new FbConnection(Common.ConnectionString);
      FbCommand cmd = new FbCommand("SP_SF", cn);
      try
      {
        cmd.CommandType = CommandType.StoredProcedure;

        FbParameter cparam;
        cparam = cmd.Parameters.Add("@FTYPE", FbDbType.Integer);
        cparam.Direction = ParameterDirection.Input;
        cparam.Value = type;
        cparam = cmd.Parameters.Add("@FK", FbDbType.Integer);
        cparam.Direction = ParameterDirection.Input;
        cparam.Value = key;

        cn.Open();
        cmd.ExecuteNonQuery();
      }
      catch (FbException ex)
      {
        Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
      }
      finally
      {
        cn.Close();
      }
    }

		/// <summary>
		/// Open and BeginTransaction run before try, so a failure there reaches the caller instead
		/// of HandleDatabaseError.
		/// </summary>
		public void StopTr()
    {
      FbConnection cn = new FbConnection(Common.ConnectionString);
      cn.Open();
      String query;
      FbTransaction fbTran = cn.BeginTransaction();
      using (FbCommand cmd = new FbCommand())
      {
        try
        {
          // ALTER TRIGGER changes the database schema, so the inactive state outlasts this
          // connection until StartTr sets the trigger active again.
          query = "ALTER TRIGGER TR_DATAINSERT INACTIVE;";
          cmd.CommandText = query;
          cmd.Connection = cn;
          cmd.Transaction = fbTran;
          cmd.ExecuteNonQuery();

          // If ExecuteNonQuery throws, Commit is skipped and the connection is still closed in
          // finally.
          fbTran.Commit();
        }
        catch (FbException ex)
        {
          Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
        }
        finally
        {
          cn.Close();
        }
      }
    }

		/// <summary>
		/// Mirror of StopTr that sets TR_DATAINSERT active, with the same order of open, begin,
		/// execute and commit.
		/// </summary>
		public void StartTr()
    {
      FbConnection cn = new FbConnection(Common.ConnectionString);
      cn.Open();
      String query;
      FbTransaction fbTran = cn.BeginTransaction();
      using (FbCommand cmd = new FbCommand())
      {
        try
        {
          query = "ALTER TRIGGER TR_DATAINSERT ACTIVE;";
          cmd.CommandText = query;
          cmd.Connection = cn;
          cmd.Transaction = fbTran;
          cmd.ExecuteNonQuery();

          fbTran.Commit();
        }
        catch (FbException ex)
        {
          Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
        }
        finally
        {
          cn.Close();
        }
      }
    }
  }
}
