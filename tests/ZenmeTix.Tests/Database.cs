using System;
using System.Diagnostics;
using System.IO;
using FirebirdSql.Data.FirebirdClient;
using Xunit;
using ZenmeTix.Common;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZenmeTix.Tests
{
    /// <summary>Points the program at a fresh database made by createdb.sh from the shipped schema.</summary>
    public static class Database
    {
        private static string _file;

        /// <summary>One database per test run, emptied and reset before each test.</summary>
        public static string Fresh()
        {
            if (_file == null)
            {
                string dir = Path.GetDirectoryName(typeof(Database).Assembly.Location);
                Environment.CurrentDirectory = dir;
                string link = Path.Combine(dir, "fbclient.dll");
                if (!File.Exists(link)) Run("bash", "-c \"ln -sf /usr/lib/*/libfbclient.so.2 " + link + "\"");
                _file = Path.Combine(dir, "db", Guid.NewGuid().ToString("N") + ".fdb");
                Create(_file);
            }
            Globals.strDbFile = _file;
            foreach (string sql in new[] { "ALTER TRIGGER TR_DATAINSERT ACTIVE", "DELETE FROM DATA", "DELETE FROM RESSOURCES", "DELETE FROM REPORTS",
                "DELETE FROM SELECTLISTS", "DELETE FROM USERS", "UPDATE SYSTEM SET DBVERSION = 1, DBINITIAL = 0, INFO = 0, SETTINGS = NULL, LICKEY = '', FTYPE = 0, FK = -1, INSTDATE = CURRENT_DATE" })
                Scalar(sql);
            return _file;
        }

        /// <summary>A new database from the shipped schema, as the start command makes it.</summary>
        public static void Create(string file)
        {
            Run("bash", Path.Combine(Path.GetDirectoryName(typeof(Database).Assembly.Location), "createdb.sh") + " " + file);
        }

        /// <summary>Runs a command, stopped after 30 seconds, and checks that it succeeded.</summary>
        public static void Run(string cmd, string args)
        {
            using (Process p = Process.Start(new ProcessStartInfo(cmd, args) { UseShellExecute = false }))
            {
                if (!p.WaitForExit(30000)) p.Kill();
                Assert.Equal(0, p.ExitCode);
            }
        }

        public static object Scalar(string sql)
        {
            using (FbConnection c = new FbConnection(DataAdapter.Common.ConnectionString))
            {
                c.Open();
                return new FbCommand(sql, c).ExecuteScalar();
            }
        }
    }
}
