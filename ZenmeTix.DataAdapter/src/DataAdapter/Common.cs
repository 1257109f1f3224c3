using System;
using System.Windows.Forms;
using System.Net.Mail;
using System.Diagnostics;
using FirebirdSql.Data.FirebirdClient;

using ZenmeTix.Common;
using ZenmeTix.BusinessEntities;

namespace ZenmeTix.DataAdapter
{
	/// <summary>
	/// Klasse für allgemeine Funktionen
	/// </summary>
	public class Common
	{
		private static SystemDA _systemDA = new SystemDA();
		private static ErrorMail _errorMail;
		private static MailMessage message;

		/// <summary>
		/// Liefert den Connectionstring für die Firebird Datenbank
		/// </summary>
		public static string ConnectionString
		{
			get
			{
				// Built anew on every read, so changes to the global server and file settings take
				// effect on the next connection.
				FbConnectionStringBuilder fbConnectionString = new FbConnectionStringBuilder();
				fbConnectionString.DataSource = Globals.strDbServer;
				fbConnectionString.Database = Globals.strDbFile;
				fbConnectionString.Charset = FbCharset.Utf8.ToString();
				fbConnectionString.UserID = "SYSDBA";
				fbConnectionString.Password = "masterkey";
				fbConnectionString.Port = 3050;
				// Embedded mode loads the client library from the current working directory, so
				// the library file has to sit there at runtime, not merely beside the executable.
				fbConnectionString.ServerType = FbServerType.Embedded;
				fbConnectionString.ClientLibrary = System.IO.Path.Combine(Environment.CurrentDirectory, "fbclient.dll");
				// Pooled embedded connections are detached at process exit, where the engine can hang
				fbConnectionString.Pooling = false;

				return fbConnectionString.ToString();
			}
		}

		/// <summary>
		/// Prüft ob die Datenbank in Ordnung ist
		/// </summary>
		public static bool CheckDatabase()
		{
			// Only reports whether a connection can be opened; any exception, not just a database
			// one, counts as failure.
			using(FbConnection connection = new FbConnection())
			{
				try
				{
					connection.ConnectionString = ConnectionString;
					connection.Open();
					return true;
				}
					// Datenbankfehler abfangen
				catch
				{
					return false;
				}
				// Verbindung auf alle Fälle schließen
				finally
				{
					connection.Close();
				}
			}
		}

		/// <summary>
		/// Behandelt Datenbankexceptions
		/// </summary>
		/// <param name="e">Database Exception</param>
		public static void HandleDatabaseError(FbException e, string strMessage, string strStackTrace)
		{
			string strBody = "";

			// Datenbank nicht lesbar
			if(e.ErrorCode == 335544344)
			{
				JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg10007"), MessageDialogType.Error, MessageDialogButtons.OK);
				// The process ends here; the caller never continues after a database that cannot
				// be read.
				Environment.Exit(-1);
				return;
			}
			// Sonstige Datenbankfehler, Errormail senden
			else
			{
				// Frame 1 is the direct caller of this method, so the report names the data
				// adapter class and method in which the error was caught.
				StackTrace st = new StackTrace();
				string strMethodName = st.GetFrame(1).GetMethod().Name;
				string strClassName = st.GetFrame(1).GetMethod().ReflectedType.Name;

				JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1037"), MessageDialogType.Error, MessageDialogButtons.OK);

				_errorMail = new ErrorMail();

				// The report is built and sent only when the user confirms the dialog; cancelling
				// shows a message and still ends the process below.
				if(_errorMail.ShowDialog() == DialogResult.OK)
				{		
					//Body zusammenbasteln
					strBody += String.Format("Gesendet von Name: {0}\r\n\r\n", _errorMail.txtName.Text);
					strBody += String.Format("Gesendet von EMail: {0}\r\n\r\n", _errorMail.txtMail.Text);
					strBody += String.Format("Klasse: {0}\r\n\r\n", strClassName);
					strBody += String.Format("Methode: {0}\r\n\r\n", strMethodName);
					strBody += String.Format("Message: {0}\r\n\r\n", strMessage);
					strBody += String.Format("StackTrace: {0}\r\n\r\n", strStackTrace);

					SmtpClient client = new SmtpClient(ZenmeTix.Common.Common.Crypt(Globals.strS, "<CRYPT_KEY>", false));
					client.Port = 587;
					client.Credentials = 
						new System.Net.NetworkCredential
						(ZenmeTix.Common.Common.Crypt(Globals.strE, "<CRYPT_KEY>", false), 
						ZenmeTix.Common.Common.Crypt(Globals.strPE, "<CRYPT_KEY>", false));

					// The sender address comes from what the user typed; if it cannot be parsed, a
					// message is shown and the process ends without sending.
					try
					{
						MailAddress from = new MailAddress(_errorMail.txtMail.Text);
						MailAddress to = new MailAddress(ZenmeTix.Common.Common.Crypt(Globals.strE, "<CRYPT_KEY>", false));
						message = new MailMessage(from, to);
					}
					catch
					{
						JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1035"), MessageDialogType.Error, MessageDialogButtons.OK);
						Environment.Exit(-1);
						return;
					}					
					message.Subject = "!! Error !!";
					message.Body = strBody;					
					client.Send(message);

					JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1038"), MessageDialogType.Error, MessageDialogButtons.OK);
				}
				else
				{
					JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1039"), MessageDialogType.Error, MessageDialogButtons.OK);
				}

				// Every path that reaches this point ends the process with exit code -1, whether
				// the mail was sent or not.
				Environment.Exit(-1);
				return;
			}
		}

		public static void CheckDBVersion()
		{
		}
	}
}
