/*
 * Reads and writes rows of the Firebird table Ressources, opening a new connection from
 * Common.ConnectionString for each call. Loads return either a DataTable or a RessourceBE filled
 * by FillRessourceObject. Inserts, updates and deletes run one statement in a transaction and
 * report the outcome as a bool. FbExceptions raised inside the try blocks go to
 * Common.HandleDatabaseError. Both single-row lookups write into the shared _ressourceBE field and
 * return that same object.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;

using FirebirdSql.Data.FirebirdClient;
using ZenmeTix.Common;
using ZenmeTix.BusinessEntities;

namespace ZenmeTix.DataAdapter
{
	/// <summary>
	/// Summary description for RessourceDA.
	/// </summary>
	public class RessourceDA
	{
		/// <summary>
		/// The entity of the last load. Each load starts with a new object, so a lookup that finds
		/// no single match returns an empty one, and earlier results do not change.
		/// </summary>
		private RessourceBE _ressourceBE;

		/// <summary>
		/// Gives the field an empty entity at construction, so it is not null before the first
		/// lookup.
		/// </summary>
		public RessourceDA()
		{
			if(_ressourceBE == null)
			{
				_ressourceBE = new RessourceBE();
			}
		}

		/// <summary>
		/// Lädt alle Ressourcen
		/// </summary>
		/// <returns>Ressourcentabelle</returns>
		public DataTable LoadAll()
		{
			// Returns every row and column of Ressources with no filter and no ORDER BY. The
			// adapter names the table "ID". It is the only table in the fresh DataSet, which is
			// why the method returns Tables[0].
			FbConnection connection = new FbConnection(Common.ConnectionString);
			DataSet ds = new DataSet();

			string strSQLString;
			FbCommand command = new FbCommand();

			try
			{
				connection.Open();

				strSQLString = "SELECT * FROM Ressources";

				command.CommandText = strSQLString;
				command.Connection = connection;
				FbDataAdapter da = new FbDataAdapter(command);
				da.Fill(ds, "ID");
			}
			catch(FbException e)
			{
				Common.HandleDatabaseError(e, e.Message, e.StackTrace);
				return new DataTable();
			}
			finally
			{
				connection.Close();
			}

			return ds.Tables[0];
		}

		/// <summary>
		/// Lädt alle Ressourcen mit einem bestimmten Nachnamen und Ort
		/// </summary>
		/// <param name="strFilterName">Filter für den Nachnamen</param>
		/// <param name="strFilterOrt">Filter für den Ort</param>
		/// <param name="strSortField">Feld nach dem Sortiert werden soll</param>
		/// <param name="blnASC">Auf- / Absteigend Sortieren</param>
		/// <returns>Ressourcentabelle</returns>
		public DataTable LoadAllWithDateFilterAndSortOrder(string strFilterName, string strFilterOrt, string strSortField, bool blnASC)
		{
			FbConnection connection = new FbConnection(Common.ConnectionString);
			DataSet ds = new DataSet();

			string strSQLString;

			FbCommand command = new FbCommand();

			// Records that the last-name condition was already written, so the city condition is
			// joined with OR instead of opening the clause itself.
			bool blnWhereCrt = false;

			try
			{
				connection.Open();

				strSQLString = "SELECT  * FROM Ressources";

				// Filter gesetzt
				if(strFilterName.Length > 0 || strFilterOrt.Length > 0)
				{
					// Both filter strings must be non-null. An empty string means no filter, and
					// WHERE is added only when at least one filter is set.
					strSQLString += " WHERE";

					if(strFilterName.Length > 0)
					{
						// The column is upper-cased here and the value at the parameter, so
						// matching ignores case. For example, "mei" becomes "%MEI%" and matches
						// LASTNAME "Meier" or "Obermeier".
						strSQLString += " (UPPER (LASTNAME) LIKE @LASTNAME)";
						blnWhereCrt = true;
					}

					if(strFilterOrt.Length > 0)
					{
						// With both filters the clause reads "(UPPER (LASTNAME) LIKE @LASTNAME) OR
						// (UPPER (CITY) LIKE @CITY)", so a row matching either one is returned.
						strSQLString += (blnWhereCrt ? " OR (UPPER (CITY) LIKE @CITY)" : " (UPPER (CITY) LIKE @CITY)");
					}
				}

				// The sort field goes into the SQL as text, not as a parameter, after every
				// character other than word characters, commas, dots and spaces is removed;
				// "LASTNAME;" becomes "LASTNAME". A null sort field becomes an empty string here.
				strSQLString += " ORDER BY " + Regex.Replace(strSortField ?? "", @"[^\w,. ]", "");
				// The direction is appended once at the end. For a list such as "CITY, LASTNAME"
				// it applies only to LASTNAME, and CITY keeps ascending order.
				strSQLString += blnASC ? " ASC" : " DESC";

				command.CommandText = strSQLString;

				if(strFilterName.Length > 0)
				{
					// Each parameter is added under the same condition that wrote its placeholder,
					// so the SQL text and the parameter list always agree.
					command.Parameters.AddWithValue("@LASTNAME", String.Format("%{0}%", strFilterName.ToUpper()));
				}

				if(strFilterOrt.Length > 0)
				{
					command.Parameters.AddWithValue("@CITY", String.Format("%{0}%", strFilterOrt.ToUpper()));
				}

				command.Connection = connection;

				FbDataAdapter da = new FbDataAdapter(command);
				
				da.Fill(ds, "ID");
			}
			catch(FbException e)
			{
				Common.HandleDatabaseError(e, e.Message, e.StackTrace);
				return new DataTable();
			}
			finally
			{
				connection.Close();
			}

			return ds.Tables[0];
		}

		/// <summary>
		/// Lädt eine Ressource anhand ihrer ID
		/// </summary>
		/// <param name="strRessourceID">Eindeutige ID der gefragten Ressource</param>
		/// <returns>Ressource</returns>
		public RessourceBE LoadRessourceByID(string strRessourceID)
		{
			_ressourceBE = new RessourceBE();
			FbConnection connection = new FbConnection(Common.ConnectionString);

			string strSQLString;

			DataSet ds = new DataSet();

			FbCommand command = new FbCommand();

			try
			{
				connection.Open();

				strSQLString = "SELECT * FROM Ressources WHERE RESID = @RESID";

				command.CommandText = strSQLString;

				command.Parameters.AddWithValue("@RESID", strRessourceID);

				command.Connection = connection;

				FbDataAdapter da = new FbDataAdapter(command);
				da.Fill(ds, "Ressource");

				// The object is filled only on exactly one match; zero or several rows leave it
				// empty.
				if(ds.Tables[0].Rows.Count == 1)
				{
					FillRessourceObject(ds);
				}
			}
			catch(FbException e)
			{
				Common.HandleDatabaseError(e, e.Message, e.StackTrace);
			}
			finally
			{
				connection.Close();
			}

			return _ressourceBE;
		}

		/// <summary>
		/// Lädt eine Ressource anhand der Ressource aus dem Terminplaner
		/// </summary>
		/// <param name="strRessourceID">Eindeutige ID der gefragten Ressource</param>
		/// <returns>Ressource</returns>
		public RessourceBE LoadRessourceBySchedID(string strRessourceID)
		{
			// Same flow as LoadRessourceByID, but the match is on RESSCHEDID, so the argument is a
			// scheduler ID rather than a RESID. If several rows share that value, the result is
			// the empty entity.
			_ressourceBE = new RessourceBE();
			FbConnection connection = new FbConnection(Common.ConnectionString);

			string strSQLString;

			DataSet ds = new DataSet();

			FbCommand command = new FbCommand();

			try
			{
				connection.Open();

				strSQLString = "SELECT * FROM Ressources WHERE RESSCHEDID = @RESSCHEDID";

				command.CommandText = strSQLString;

				command.Parameters.AddWithValue("@RESSCHEDID", strRessourceID);

				command.Connection = connection;

				FbDataAdapter da = new FbDataAdapter(command);
				da.Fill(ds, "Ressource");

				if(ds.Tables[0].Rows.Count == 1)
				{
					FillRessourceObject(ds);
				}
			}
			catch(FbException e)
			{
				Common.HandleDatabaseError(e, e.Message, e.StackTrace);
			}
			finally
			{
				connection.Close();
			}

			return _ressourceBE;
		}

		/// <summary>
		/// Aktualisiert eine Ressource
		/// </summary>
		/// <param name="ressourceBE">Ressource</param>
		/// <returns>Boolischer Wert nach DB Abfrage</returns>
		public bool UpdateRessource(RessourceBE ressourceBE)
		{	
			FbConnection connection = new FbConnection(Common.ConnectionString);

			connection.Open();

			string strSQLString;
			FbTransaction transaction = connection.BeginTransaction();
			FbCommand command = new FbCommand();

			try
			{
				strSQLString = "UPDATE Ressources SET ";
				// RESID is both set and used in WHERE with the same parameter. The key is
				// therefore written back with its own value and never changes.
				strSQLString += "RESID = @RESID,";
				strSQLString += "LASTNAME = @LASTNAME,";
				strSQLString += "FIRSTNAME = @FIRSTNAME,";	
				strSQLString += "STREET = @STREET,";	
				strSQLString += "ZIP = @ZIP,";
				strSQLString += "CITY = @CITY,";
				strSQLString += "PICTURE = @PICTURE";
				strSQLString += " WHERE RESID = @RESID";

				command.CommandText = strSQLString;

				command.Parameters.AddWithValue("@RESID", ressourceBE.RESID);
				command.Parameters.AddWithValue("@LASTNAME", ressourceBE.LASTNAME);
				command.Parameters.AddWithValue("@FIRSTNAME", ressourceBE.FIRSTNAME);				
				command.Parameters.AddWithValue("@STREET", ressourceBE.STREET);
				command.Parameters.AddWithValue("@ZIP", ressourceBE.ZIP);
				command.Parameters.AddWithValue("@CITY", ressourceBE.CITY);
				command.Parameters.AddWithValue("@PICTURE", ressourceBE.PICTURE);

				command.Connection = connection;
				command.Transaction = transaction;

				// If no row has that RESID, no row changes and the method still returns true.
				command.ExecuteNonQuery();

				transaction.Commit();
			}
			catch(FbException e)
			{
				Common.HandleDatabaseError(e, e.Message, e.StackTrace);
				return false;
			}
			finally
			{
				command.Dispose();
				connection.Close();
			}

			return true;
		}

		/// <summary>
		/// Fügt eine Ressource ein
		/// </summary>
		/// <param name="ressourceBE">Ressource</param>
		/// <returns>Boolischer Wert nach DB Abfrage</returns>
		public bool InsertRessource(RessourceBE ressourceBE)
		{
			FbConnection connection = new FbConnection(Common.ConnectionString);
			
			connection.Open();

			string strSQLString;

			FbTransaction transaction = connection.BeginTransaction();

			FbCommand command = new FbCommand();

			try
			{
				strSQLString = "INSERT INTO Ressources (";
				strSQLString += "RESID,";
				strSQLString += "LASTNAME,";
				strSQLString += "FIRSTNAME,";
				strSQLString += "STREET,";
				strSQLString += "ZIP,";
				strSQLString += "CITY,";
				strSQLString += "PICTURE";
				// The seven ? placeholders are positional. Values bind in the order the parameters
				// are added below, so that order must match the column list; the names given to
				// AddWithValue do not appear in the SQL.
				strSQLString += ") VALUES (?,?,?,?,?,?,?)";
				
				command.CommandText = strSQLString;

				// The new row always gets a freshly generated GUID string and ressourceBE.RESID is
				// ignored. The method returns only a bool, so the caller does not receive the new
				// ID.
				command.Parameters.AddWithValue("@RESID", Guid.NewGuid().ToString());
				command.Parameters.AddWithValue("@LASTNAME", ressourceBE.LASTNAME);
				command.Parameters.AddWithValue("@FIRSTNAME", ressourceBE.FIRSTNAME);				
				command.Parameters.AddWithValue("@STREET", ressourceBE.STREET);
				command.Parameters.AddWithValue("@ZIP", ressourceBE.ZIP);
				command.Parameters.AddWithValue("@CITY", ressourceBE.CITY);
				command.Parameters.AddWithValue("@PICTURE", ressourceBE.PICTURE);

				command.Connection = connection;
				command.Transaction = transaction;

				command.ExecuteNonQuery();

				transaction.Commit();
			}
			catch(FbException e)
			{
				Common.HandleDatabaseError(e, e.Message, e.StackTrace);
				return false;
			}
			finally
			{
				command.Dispose();
				connection.Close();
			}

			return true;
		}

		/// <summary>
		/// Löscht eine Ressource anhand der eindeutigen ID
		/// </summary>
		/// <param name="strID">Eindeutige ID der Ressource</param>
		/// <returns>Boolischer Wert nach DB Abfrage</returns>
		public bool DeleteRessource(string strID)
		{
			FbConnection connection = new FbConnection(Common.ConnectionString);

			connection.Open();

			string strSQLString;

			FbTransaction transaction = connection.BeginTransaction();

			FbCommand command = new FbCommand();

			try
			{
				strSQLString = "DELETE FROM Ressources WHERE RESID = @RESID";
				
				command.CommandText = strSQLString;

				command.Parameters.AddWithValue("@RESID", strID);

				command.Connection = connection;
				command.Transaction = transaction;

				// An ID that matches no row deletes nothing and still returns true.
				command.ExecuteNonQuery();

				transaction.Commit();
			}
			catch(FbException e)
			{
				Common.HandleDatabaseError(e, e.Message, e.StackTrace);
				return false;
			}
			finally
			{
				command.Dispose();
				connection.Close();
			}

			return true;
		}

		/// <summary>
		/// Füllt ein Ressourcenobjekt
		/// </summary>
		/// <param name="ds">Datenset</param>
		private void FillRessourceObject(DataSet ds)
		{
			// Reads only the first row of the first table, so that table must hold at least one
			// row; both lookups call this only on exactly one match. ToString turns a database
			// NULL into an empty string.
			DataRow dataRow = ds.Tables[0].Rows[0];

			_ressourceBE.RESID = dataRow["RESID"].ToString();
			_ressourceBE.LASTNAME = dataRow["LASTNAME"].ToString();
			_ressourceBE.FIRSTNAME = dataRow["FIRSTNAME"].ToString();
			_ressourceBE.STREET = dataRow["STREET"].ToString();
			_ressourceBE.ZIP = dataRow["ZIP"].ToString();
			_ressourceBE.CITY = dataRow["CITY"].ToString();
			_ressourceBE.PICTURE = dataRow["PICTURE"].ToString();
		}

		/// <summary>
		/// Erstellt eine leere Ressourcentabelle mit Spalten
		/// </summary>
		/// <returns>Tabelle mit Spalten</returns>
		public DataTable CreateEmptyRessourceTable()
		{
			// Builds the same seven string columns that FillRessourceObject reads and the insert
			// and update write. The table has no rows, and the method never touches the database.
			DataTable dt = new DataTable();

			dt.Columns.Add("RESID", Type.GetType("System.String"));
			dt.Columns.Add("LASTNAME", Type.GetType("System.String"));
			dt.Columns.Add("FIRSTNAME", Type.GetType("System.String"));
			dt.Columns.Add("STREET", Type.GetType("System.String"));
			dt.Columns.Add("ZIP", Type.GetType("System.String"));
			dt.Columns.Add("CITY", Type.GetType("System.String"));
			dt.Columns.Add("PICTURE", Type.GetType("System.String"));

			return dt;
		}
	}
}
