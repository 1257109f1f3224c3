// Stand-in for the updater jvupdate.exe. It has no update server: the newest version is the first line
// of jvupdate.txt in its own folder, and the installed one is Globals.strVersion of the
// ZenmeTix.Common.dll there.
//   -quickcheck -justcheck -noerr   exit code 0: up to date, 1: error (no or bad input), 2: update available
//   -skipinfo                       the stand-in install: writes the newest version to jvupdate.log
using System;
using System.IO;
using System.Reflection;

static class Program
{
    static int Main(string[] args)
    {
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        try
        {
            Version newest = Version.Parse(File.ReadAllLines(Path.Combine(dir, "jvupdate.txt"))[0].Trim());
            if (Array.IndexOf(args, "-skipinfo") >= 0)
            {
                File.AppendAllText(Path.Combine(dir, "jvupdate.log"), "installed " + newest + Environment.NewLine);
                return 0;
            }
            Type globals = Assembly.LoadFrom(Path.Combine(dir, "ZenmeTix.Common.dll")).GetType("ZenmeTix.Common.Globals");
            Version installed = Version.Parse((string)globals.GetField("strVersion").GetValue(null));
            return newest > installed ? 2 : 0;
        }
        catch (Exception e)
        {
            Console.Error.WriteLine(e.Message);
            return 1;
        }
    }
}
