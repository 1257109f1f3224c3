/*
 * Drives the desktop program the way a user does, against the one test database that
 * Database.Fresh empties and resets before every test. Most tests follow the same order: they seed
 * settings through Store or readings through DataDA, open MainForm in this process with Start
 * inside Ui.Run, and click its buttons. Afterwards they read the settings back with Stored,
 * straight from the database. Other tests launch a copy of ZenmeTix.exe under mono through
 * RunProgram, click its windows with xdotool and compare exit codes: 0 after a normal quit, and
 * 255 where a message ends the program. Store, Start, Stored and Quit share one stored settings
 * record, and tests do not run in parallel, so each test sees only its own changes.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Xunit;
using ZenmeTix.BusinessEntities;
using ZenmeTix.Common;
using ZenmeTix.DataAdapter;
using ZenmeTix.Presentation;

namespace ZenmeTix.Tests
{
    /// <summary>The program's jobs through MainForm and its real forms, under Xvfb.</summary>
    public class ProgramTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this reset runs before each one. It
        /// empties DATA, USERS and the other tables, reactivates the insert trigger and puts the
        /// SYSTEM row back to its initial values, including an empty LICKEY.
        /// </summary>
        public ProgramTests() { Database.Fresh(); }

        /// <summary>Stores settings as a user left them, with the update check off unless changed.</summary>
        internal static void Store(Action<SystemSettingsBE.SettingsGenerell> change)
        {
            // Loads the stored record and writes the whole record back, so fields the caller does
            // not touch keep their stored values.
            SystemSettingsBE s = new SystemDA().LoadGlobalSettings();
            // Forced before the caller's change, so Store(g => { }) means "settings as stored, no
            // update check at start". A test that wants the check must set it back to 1 inside its
            // lambda, as UpdateCheck_RunsAtStartOnlyWhenDue does.
            s.SetGenerell.AutomaticUpdateCheck = 0;
            change(s.SetGenerell);
            new SystemDA().UpdateGlobalSettings(s);
        }

        internal static MainForm Start()
        {
            // Marks the free copy as registered before the form is built. The first test shows
            // that without this a FreeReg dialog has to be answered while MainForm is constructed.
            new SystemDA().UpdateFreeReg();
            MainForm main = new MainForm();
            main.Show();
            Ui.Pump();
            return main;
        }

        /// <summary>
        /// Reads from the database each time rather than from the form's in-memory settings, so
        /// assertions see only what the program actually wrote.
        /// </summary>
        private static SystemSettingsBE.SettingsGenerell Stored() { return new SystemDA().LoadGlobalSettings().SetGenerell; }

        private static void Quit(MainForm main)
        {
            // The closing prompt appears during Close, so its answer is set up first and its
            // result is checked only after Close returns.
            Func<bool> ende = Ui.Answer<FreePromptEnde>(f => f.Close());
            main.Close();
            Assert.True(ende());
        }

        [Fact]
        public void Start_FreeRegistrationThenMainWindowWithReadings()
        {
            // Settings as stored with the update check off, so the only dialog at start is the
            // registration prompt answered below.
            Store(g => { });
            // The reading is inserted before the form loads, so the grid's row count and the
            // status caption both start at 1.
            new DataDA().InsertData(new DataBE { RESNAME = "Anna", DATE1 = DateTime.Today, INT1 = 120, INT2 = 80, INT3 = 60, INT4 = 40 });
            Ui.Run(() =>
            {
                // Set up before the constructor runs, because the registration dialog opens while
                // MainForm is being built. IsFreeReg then confirms that accepting it was stored.
                Func<bool> reg = Ui.Answer<FreeReg>(f => f.AcceptButton.PerformClick());
                MainForm main = new MainForm();
                Assert.True(reg());
                Assert.True(new SystemDA().IsFreeReg());
                main.Show();
                Ui.Pump();
                Assert.Equal("ZenmeTix 1.0", main.Text);
                // The readings view is hosted inside the main window: Daten's MainPanel is placed
                // in MainForm's mainPanel control.
                Assert.Same(Ui.Get<Control>(main, "mainPanel"), main.fDaten.MainPanel.Parent);
                Assert.True(Ui.Get<RibbonPage>(main, "rpMainEinstellungen").Visible);
                Assert.True(Ui.Get<RibbonPageGroup>(main, "rpgAussehen").Visible);
                // Daten's ribbon group is merged into the main ribbon's currently active page.
                Assert.Contains(main.fDaten.rpgDaten, main.rpgCurrentActive.Groups);
                Assert.Equal(1, main.fDaten.gridView1.RowCount);
                Assert.Equal(new[] { "Person", "Date", "Systolic", "Diastolic", "Pulse", "Pulsepressure", "Notes" },
                    main.fDaten.gridControl1.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                Assert.Equal("Blood pressure values: 1", main.barLabelView.Caption);
            });
        }

        [Fact]
        public void Start_MissingDatabaseOrCancelledRegistrationShowsMessageAndExits()
        {
            // The database path points into a folder that does not exist. The program shows a
            // window whose title contains the file name, and after OK it exits with 255.
            Assert.Equal(255, RunProgram(Path.Combine(Path.GetTempPath(), "none", "MISSING.FDB"), "MISSING.FDB", "&OK"));
            string db = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".fdb");
            // A newly created database has never been registered, so the registration prompt
            // appears. Cancelling it leads to the msg10004 message, whose resource text serves as
            // the window title to wait for.
            Database.Create(db);
            Assert.Equal(255, RunProgram(db, "Please register this free copy", "&Cancel", JVHelper.ResourceHandler.GetMessage("msg10004"), "&OK"));
            File.Delete(db);
        }

        [Fact]
        public void Start_UpdateNowStartsTheInstallAndExits_QuitEndsTheProcess()
        {
            // The updater and its files beside the started program, not in its working directory
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetDirectoryName(typeof(ProgramTests).Assembly.Location), "run")).FullName, log = Path.Combine(dir, "jvupdate.log");
            string db = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".fdb");
            Database.Create(db);
            // The updater beside the copied program reads the newest version from this file. 9.0
            // is above the program's 1.0, so an update is offered; RulesTests maps 1.0 to up to
            // date and a missing file to an error.
            File.WriteAllText(Path.Combine(dir, "jvupdate.txt"), "9.0");
            // Removing an old log means the wait below can only succeed on a log this run writes.
            File.Delete(log);
            // After registering, the update check window appears twice. The first is answered
            // Update Later and the second Update Now, after which the program exits with 255 and
            // the updater writes its log.
            Assert.Equal(255, RunProgram(db, "Please register this free copy", "&Register", "Check for new updates", "&Update Later", "Check for new updates", "&Update Now"));
            // Waits at most 50 × 100 ms = 5 seconds for the updater to write its log.
            for (int i = 0; i < 50 && !File.Exists(log); i++) System.Threading.Thread.Sleep(100);
            Assert.Contains("installed 9.0", File.ReadAllText(log));
            // Removed so that later starts that find no newer version do not offer this update.
            File.Delete(Path.Combine(dir, "jvupdate.txt"));
            // The process used to hang at exit in about half of the runs
            for (int i = 0; i < 3; i++)
                Assert.Equal(0, RunProgram(db, "ZenmeTix 1.0", "Quit", "Thank you", "&OK"));
            File.Delete(db);
        }

        [Fact]
        public void DatabaseError_ShowsTheErrorReportDialogThenExits()
        {
            // A separate database is broken on purpose, so the shared test database stays usable.
            string db = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".fdb");
            Database.Create(db);
            // Scalar connects through the program's connection string, which follows
            // Globals.strDbFile, so this points the DROP at the new file.
            Globals.strDbFile = db;
            Database.Scalar("DROP TABLE DATA");
            // Points Globals.strDbFile back at the shared database; without this, later tests in
            // this process would run against the file that has no DATA table.
            Database.Fresh();
            // Without the DATA table, loading the readings fails. The program shows the database
            // error and then the error report dialog, and cancelling that dialog confirms that
            // nothing was sent before the program exits with 255.
            Assert.Equal(255, RunProgram(db, "Please register this free copy", "&Register", "Check for new updates", "Cancel",
                "A database error has occurred", "&OK", "^Error report$", "&Cancel", "No error report was sent", "&OK"));
            // An e-mail address that cannot be read ends the program too
            Assert.Equal(255, RunProgram(db, "A database error has occurred", "&OK", "^Error report$", "&OK", "is not valid", "&OK"));
            // The broken database file is deleted once both runs are done.
            File.Delete(db);
        }

        /// <summary>Starts ZenmeTix.exe on the database file as a user does and, each time a window shows the
        /// given text, clicks the given button, as a user does, after a moment. Returns the program's exit code.</summary>
        private static int RunProgram(string dbFile, params string[] textThenButton)
        {
            // The run folder beside the test assembly receives the program, its Common library and
            // the updater; every other assembly is found in the test folder through MONO_PATH.
            string dir = Path.GetDirectoryName(typeof(ProgramTests).Assembly.Location), run = Path.Combine(dir, "run");
            Directory.CreateDirectory(run);
            foreach (string file in new[] { "ZenmeTix.exe", "ZenmeTix.Common.dll", "jvupdate.exe" })
                File.Copy(Path.Combine(dir, file), Path.Combine(run, file), true);
            // The config is copied with its DbFile setting filled in. Replace only matches the
            // shipped config's empty DbFile value, so any other value there would leave the
            // database path unset.
            File.WriteAllText(Path.Combine(run, "ZenmeTix.exe.config"), File.ReadAllText(Path.Combine(dir, "ZenmeTix.exe.config"))
                .Replace("key=\"DbFile\" value=\"\"", "key=\"DbFile\" value=\"" + dbFile + "\""));
            // The working directory is the test folder, not the run folder, so the program has to
            // locate the updater relative to its own location.
            System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo("mono", Path.Combine(run, "ZenmeTix.exe")) { UseShellExecute = false, WorkingDirectory = dir };
            info.EnvironmentVariables["MONO_PATH"] = dir;
            using (System.Diagnostics.Process program = System.Diagnostics.Process.Start(info))
            {
                try
                {
                    // The arguments come in pairs: a window-title pattern to wait for, then the
                    // name of the button to click. An odd count would run past the end of the
                    // array.
                    for (int i = 0; i < textThenButton.Length; i += 2)
                    {
                        // xdotool --name takes a regular expression, so a plain text matches any
                        // title containing it, and "^...$" in the caller's text gives an exact
                        // match. --sync waits until a visible window matches; Database.Run kills
                        // the wait after 30 seconds and asserts a zero exit code, so a window that
                        // never appears fails the test.
                        Database.Run("xdotool", "search --sync --onlyvisible --name \"" + textThenButton[i] + "\"");
                        // A two-second pause after the window appears, as a user would take,
                        // before its button is clicked.
                        System.Threading.Thread.Sleep(2000);
                        // The button name is always wrapped in ^ and $, so "&OK" cannot match a
                        // longer name. %1 is the first match, and the click lands 5 pixels in from
                        // its top-left corner.
                        Database.Run("xdotool", "search --sync --onlyvisible --name \"^" + textThenButton[i + 1] + "$\" mousemove --window %1 5 5 click 1");
                    }
                    // After the last click the program has 15 seconds to exit on its own.
                    Assert.True(program.WaitForExit(15000));
                    return program.ExitCode;
                }
                finally
                {
                    // Runs on success and on failure alike, so a hung program never outlives the
                    // test or keeps the database file open.
                    if (!program.HasExited) program.Kill();
                }
            }
        }

        [Fact]
        public void Settings_AreStoredAndReadAtNextStart()
        {
            Store(g => { });
            Ui.Run(() =>
            {
                MainForm main = Start();
                // The answer is set up before the Settings button is clicked: it ticks
                // WarnOnDelete, enters a 12-day interval and confirms with OK.
                Ui.Answer<Settings>(f => { f.chkWarnOnDelete.Checked = true; f.txtUpdateCheckDayIntervall.Text = "12"; f.AcceptButton.PerformClick(); });
                Ui.Click(main, "btnSettings");
                // Read back from the database right after OK, before any close, so the Settings
                // dialog itself stores the values.
                Assert.Equal(1, Stored().WarnOnDelete);
                Assert.Equal(12, Stored().UpdateCheckDayIntervall);
                Quit(main);
                // A second MainForm reads its settings from the database at start, so this proves
                // the value survives a restart.
                Assert.Equal(1, Start().m_SystemSettingsBE.SetGenerell.WarnOnDelete);
            });
        }

        [Fact]
        public void Skins_GalleryAppliesSkinStoredOnCloseAndRestored()
        {
            Store(g => { });
            Ui.Run(() =>
            {
                MainForm main = Start();
                RibbonGalleryBarItem gallery = Ui.Get<RibbonGalleryBarItem>(main, "rgbiSkins");
                GalleryItem[] items = gallery.Gallery.Groups.SelectMany(g => g.Items).ToArray();
                // One gallery item for every skin the skin manager knows.
                Assert.Equal(DevExpress.Skins.SkinManager.Names.Count, items.Length);
                // The Tag holds the skin name used for SetSkinStyle, while the caption can differ,
                // as "Summer" is shown as "Summer 2008".
                Assert.Equal("Summer 2008", items.Single(i => (string)i.Tag == "Summer").Caption);
                gallery.PerformItemClick(items.Single(i => (string)i.Tag == "Caramel"));
                Assert.Equal("Caramel", UserLookAndFeel.Default.SkinName);
                // The main window's back color follows the skin that was chosen.
                Assert.Equal(DevExpress.Skins.SkinManager.GetColor("Caramel"), main.BackColor);
                Quit(main);
                Assert.Equal("Caramel", Stored().LetzterSkin);
                // Switching to another skin before the restart means the next assertion can only
                // pass if Start restores the skin from the stored settings.
                UserLookAndFeel.Default.SetSkinStyle("Blue");
                Start();
                Assert.Equal("Caramel", UserLookAndFeel.Default.SkinName);
            });
        }

        [Fact]
        public void WindowPlacement_IsStoredOnCloseAndRestored()
        {
            Store(g => { });
            Ui.Run(() =>
            {
                MainForm main = Start();
                // Position and size are set in code; Quit then stores them while closing.
                main.Location = new System.Drawing.Point(40, 30);
                main.Size = new System.Drawing.Size(900, 650);
                Quit(main);
                Assert.Equal(40, Stored().LocationX);
                MainForm again = Start();
                Assert.Equal(new System.Drawing.Size(900, 650), again.Size);
                Assert.Equal(new System.Drawing.Point(40, 30), again.Location);
                Assert.Equal(0, Stored().WindowState);
            });
        }

        [Fact]
        public void QuitButton_StoresSettingsAndShowsClosingPrompt()
        {
            Store(g => { });
            Ui.Run(() =>
            {
                MainForm main = Start();
                // Changed only in memory, so the stored value below can only come from the Quit
                // button saving the form's settings object.
                main.m_SystemSettingsBE.SetGenerell.LetzterSkin = "Coffee";
                Func<bool> ende = Ui.Answer<FreePromptEnde>(f => f.Close());
                Ui.Click(main, "btnQuit");
                Assert.True(ende());
                Assert.Equal("Coffee", Stored().LetzterSkin);
            });
        }

        /// <summary>A script that records its arguments, standing in for a viewer or browser.</summary>
        private static string Recorder(string name)
        {
            string dir = Path.GetDirectoryName(typeof(ProgramTests).Assembly.Location);
            string script = Path.Combine(dir, name + ".sh"), log = Path.Combine(dir, name + ".log");
            // The script overwrites its log with all of its arguments, so a launch of the help
            // viewer or the browser leaves the path or address it was given.
            File.WriteAllText(script, "#!/bin/sh\necho \"$@\" > " + log + "\n");
            // The script must be executable before it can be started in place of a program.
            Database.Run("chmod", "+x " + script);
            // Deleting an old log means Recorded waits for a fresh launch instead of reading an
            // earlier run's arguments.
            File.Delete(log);
            return script;
        }

        private static string Recorded(string name)
        {
            string log = Path.Combine(Path.GetDirectoryName(typeof(ProgramTests).Assembly.Location), name + ".log");
            // Gives the program up to 100 rounds to start the recorder. If the log still does not
            // exist, ReadAllText throws and the test fails.
            for (int i = 0; i < 100 && !File.Exists(log); i++) Ui.Pump(100);
            return File.ReadAllText(log);
        }

        [Fact]
        public void HelpAboutAndInternet()
        {
            Store(g => { });
            // Set in this process before Start. The assertions below expect the help file path and
            // the web address to arrive in the recorders' logs.
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", Recorder("help"));
            Environment.SetEnvironmentVariable("BROWSER", Recorder("browser"));
            Ui.Run(() =>
            {
                MainForm main = Start();
                Ui.Click(main, "btnHilfe");
                Assert.Contains(Globals.strHelpfile, Recorded("help"));
                // The help file is expected in a Help folder beside the test assembly.
                Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(typeof(ProgramTests).Assembly.Location), "Help", "ZenmeTix.html")));

                string text = null;
                // The About label is read while the dialog is open, and the dialog is then closed
                // so that the click returns.
                Assert.True(Ui.Click(main, "btnUeber", Ui.Answer<About>(f => { text = Ui.Get<Label>(f, "lblText").Text; f.Close(); })));
                Assert.Equal("ZenmeTix 1.0", text);

                Ui.Click(main, "btnInternet");
                Assert.Contains(Globals.strInternetseite, Recorded("browser"));
            });
        }

        [Fact]
        public void HiddenHandlers_FreePromptOrderAndRegistrationKeyRefused()
        {
            Store(g => { });
            Ui.Run(() =>
            {
                MainForm main = Start();
                // In a free copy, both the persons button and the updates button answer with the
                // FreePrompt instead of their own window.
                Assert.True(Ui.Click(main, "btnPersonen", Ui.Answer<FreePrompt>(f => f.Close())));
                Assert.True(Ui.Click(main, "btnUpdates", Ui.Answer<FreePrompt>(f => f.Close())));
                Assert.True(Ui.Click(main, "btnOrder", Ui.Answer<OrderMain>(f => f.Close())));

                string message = null;
                // Set up before the key is entered, because the refusal message appears only after
                // the Register dialog's OK.
                Ui.Answer<ZenmeTixMessage>(f => { message = Ui.Get<Label>(f, "lblMessage").Text; f.Close(); });
                Assert.True(Ui.Click(main, "btnInputRegistrationKey", Ui.Answer<Register>(f => { f.txtKey.Text = "ABCDE12345XYZ789012BZ456789"; f.AcceptButton.PerformClick(); })));
                Ui.Pump();
                Assert.Equal(JVHelper.ResourceHandler.GetMessage("msg10004"), message);
                // The refused key is not written: LICKEY keeps the empty value that Database.Fresh
                // set.
                Assert.Equal("", Database.Scalar("SELECT LICKEY FROM SYSTEM"));
            });
        }

        [Fact]
        public void UpdateCheck_RunsAtStartOnlyWhenDue()
        {
            // Here Store runs inside Ui.Run, between starts, so each case can rewrite the settings
            // before the next MainForm starts.
            Ui.Run(() =>
            {
                // The last check was 40 days ago and the interval is 30 days, so a check is due
                // and the Update dialog opens at start.
                Store(g => { g.AutomaticUpdateCheck = 1; g.UpdateCheckDayIntervall = 30; g.LastUpdateCheck = DateTime.Now.AddDays(-40); });
                Func<bool> due = Ui.Answer<Update>(f => f.Close());
                Start();
                Assert.True(due());
                // The start stores the check it just made as today's date.
                Assert.Equal(DateTime.Today, Stored().LastUpdateCheck.Date);

                // Only 5 of the 30 days have passed, so no Update dialog is expected.
                Store(g => { g.AutomaticUpdateCheck = 1; g.UpdateCheckDayIntervall = 30; g.LastUpdateCheck = DateTime.Now.AddDays(-5); });
                Func<bool> recent = Ui.Answer<Update>(f => f.Close());
                Start();
                Assert.False(recent());

                // Store forces AutomaticUpdateCheck back to 0 and only the date is changed here.
                // With the check off, 40 days are not enough to open the dialog.
                Store(g => { g.LastUpdateCheck = DateTime.Now.AddDays(-40); });
                Func<bool> off = Ui.Answer<Update>(f => f.Close());
                Start();
                Assert.False(off());
            });
        }
    }
}
