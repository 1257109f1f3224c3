using System;
using System.Configuration;
using System.IO;

namespace ZenmeTix.Common
{
    /// <summary>
    /// Program wide values. The database file and the error report's mail account come from the
    /// program's settings (appSettings in the .exe.config); the others are fixed.
    /// </summary>
    public class Globals
    {
        public static string strProgramname = "ZenmeTix";
        public static string strVersion = "1.0";
        public static string strInternetseite = "https://www.example.org/";
        public static string strHelpfile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Help", "ZenmeTix.html");

        public static string strDbServer = "localhost";
        public static string strDbFile = Setting("DbFile", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "ZENMETIX.FDB"));

        /// <summary>
        /// Name of the view that was opened last.
        /// </summary>
        public static string LastForm = "";

        // Mail server, address and password of the error report, passed through Common.Crypt.
        public static string strS = Setting("MailServer", "");
        public static string strE = Setting("MailAddress", "");
        public static string strPE = Setting("MailPassword", "");

        // Licence parts compared by JVInfo; empty in this edition.
        public static string strPi = "";
        public static string strPv = "";
        public static string strK1 = "";
        public static string strK2 = "";

        private static string Setting(string name, string defaultValue)
        {
            string value = ConfigurationManager.AppSettings[name];
            return String.IsNullOrEmpty(value) ? defaultValue : value;
        }
    }
}
