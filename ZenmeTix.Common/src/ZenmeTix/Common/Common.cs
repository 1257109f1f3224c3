using System;
using System.IO;

namespace ZenmeTix.Common
{
    /// <summary>
    /// Allgemeine Hilfsfunktionen
    /// </summary>
    public class Common
    {
        /// <summary>
        /// Decodes nothing: returns strText unchanged, whatever the key and direction.
        /// </summary>
        public static string Crypt(string strText, string strKey, bool blnEncrypt)
        {
            return strText;
        }

        /// <summary>
        /// Liefert eine neue eindeutige ID
        /// </summary>
        public static string CreateOID()
        {
            return Guid.NewGuid().ToString();
        }

        /// <summary>
        /// Legt die Verzeichnisse an, die das Programm benutzt: das Datenbankverzeichnis
        /// </summary>
        public static void CheckDirectories()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(Globals.strDbFile)));
        }
    }
}
