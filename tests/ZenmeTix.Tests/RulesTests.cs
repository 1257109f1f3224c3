/*
 * Checks the rules the forms and jobs rely on, mostly by calling the classes directly: display
 * names for print data, XML written from a DataSet, the settings XML round trip, resource lookups,
 * message dialog kinds, validation rules, and the update dialog's three outcomes. Only the message
 * dialog and update tests open forms, and they do so inside Ui.Run. None of these tests reset the
 * database.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.Data;
using Xunit;
using ZenmeTix.BusinessEntities;
using ZenmeTix.Common;
using ZenmeTix.Presentation;

namespace ZenmeTix.Tests
{
    /// <summary>The rules the jobs rest on: names, XML, settings, resources, messages, validation, updater.</summary>
    public class RulesTests
    {
        [Fact]
        public void PrintObjects_DisplayNames()
        {
            IDataDictionary data = new PrintObjectData();
            Assert.Equal("Bloodpressurevalues", data.GetDataSourceDisplayName());
            Assert.Equal("Bloodpressurevalues", data.GetObjectDisplayName("Data"));
            // Unknown objects get null, as do hidden columns such as DATAID.
            Assert.Null(data.GetObjectDisplayName("Other"));
            Assert.Equal("Pulsepressure", data.GetObjectDisplayName("Data.INT4"));
            Assert.Null(data.GetObjectDisplayName("Data.DATAID"));
            // A column with no display name of its own returns its column name unchanged.
            Assert.Equal("TEXT1", data.GetObjectDisplayName("Data.TEXT1"));

            IDataDictionary order = new PrintObjectAuftragAlles();
            Assert.Equal("Auftragsdaten", order.GetDataSourceDisplayName());
            Assert.Equal("Kunde", order.GetObjectDisplayName("Customer"));
            Assert.Equal("Strasse", order.GetObjectDisplayName("Customer.STREET"));
            Assert.Equal("Steuer", order.GetObjectDisplayName("ProjektPositionen.TAX"));
            Assert.Equal("NAME", order.GetObjectDisplayName("Absender.NAME"));
            Assert.Null(order.GetObjectDisplayName("Customer.SETTINGS"));
            // Lookups are case-sensitive: "customer" does not match "Customer".
            Assert.Null(order.GetObjectDisplayName("customer"));
            // The empty print object is a PrintObjectAuftragAlles, the same dictionary that was
            // checked above.
            using (DataSet copy = new PrintAuftragBE(false).GetEmptyPrintObject()) Assert.IsType<PrintObjectAuftragAlles>(copy);
        }

        [Fact]
        public void XMLUtility_WritesEveryColumnOfEveryRow()
        {
            DataSet ds = new DataSet();
            DataTable dt = ds.Tables.Add("T");
            dt.Columns.Add("A", typeof(int));
            dt.Columns.Add("B", typeof(string));
            dt.Rows.Add(1, "x");
            // The null in column B is written as an empty value.
            dt.Rows.Add(2, null);
            System.Xml.XmlDocument doc = XMLUtility.createXMLFromDataset(ds, "T");
            // Two rows × two columns give 4 field elements.
            Assert.Equal(4, doc.SelectNodes("/dataroot/table/field").Count);
            // The elements are ordered row by row: index 3 is row 2, column B, and index 2 is row
            // 2, column A, an int.
            Assert.Equal("B", doc.SelectNodes("//field/name")[3].InnerText);
            Assert.Equal("", doc.SelectNodes("//field/value")[3].InnerText);
            Assert.Equal("System.Int32", doc.SelectNodes("//field/type")[2].InnerText);
            // A null value passed directly also gives an empty value element.
            Assert.Equal("", XMLUtility.appendFieldElement(doc.DocumentElement, "t", "n", null).LastChild.InnerText);
        }

        [Fact]
        public void SystemSettingsXML_RoundTripAndBadValueStopsTheRead()
        {
            SystemSettingsBE s = new SystemSettingsBE();
            s.SetGenerell.WindowState = 2;
            s.SetGenerell.LetzterSkin = "Foggy";
            s.SetGenerell.LastUpdateCheck = new DateTime(2026, 1, 2, 3, 4, 5);
            string xml = SystemSettingsXML.SetXMLDocument(s);
            // The written XML starts with the Settings root and its SettingsGenerell section.
            Assert.StartsWith("<Settings><SettingsGenerell>", xml);
            SystemSettingsBE read = SystemSettingsXML.FillSettings(xml, new SystemSettingsBE());
            Assert.Equal(2, read.SetGenerell.WindowState);
            Assert.Equal("Foggy", read.SetGenerell.LetzterSkin);
            Assert.Equal(s.SetGenerell.LastUpdateCheck, read.SetGenerell.LastUpdateCheck);

            // LocationX is read, and then "x" cannot be read as LocationY. SizeWidth, which
            // follows it, is never read and keeps 0, showing that a bad value stops the read.
            SystemSettingsBE partial = SystemSettingsXML.FillSettings("<Settings><SettingsGenerell><LocationX>5</LocationX><LocationY>x</LocationY><SizeWidth>9</SizeWidth></SettingsGenerell></Settings>", new SystemSettingsBE());
            Assert.Equal(5, partial.SetGenerell.LocationX);
            Assert.Equal(0, partial.SetGenerell.SizeWidth);
            // Text that is not XML returns the passed settings with their values kept, here
            // WarnOnDelete 1.
            Assert.Equal(1, SystemSettingsXML.FillSettings("not xml", new SystemSettingsBE { SetGenerell = { WarnOnDelete = 1 } }).SetGenerell.WarnOnDelete);
        }

        [Fact]
        public void ResourceHandler_StringsMessagesAndMissingKey()
        {
            Assert.Equal("Your copy of ZenmeTix is already up to date.", JVHelper.ResourceHandler.GetString("AlreadyUpToDate"));
            // The message text takes the argument, here a file path.
            Assert.Contains("/x.fdb", JVHelper.ResourceHandler.GetMessage("msg10008", "/x.fdb"));
            // A missing key throws a plain Exception that names the key.
            Exception e = Assert.Throws<Exception>(() => JVHelper.ResourceHandler.GetMessage("msg99999"));
            Assert.Contains("msg99999", e.Message);
            // GetString with an argument also throws on an unknown key.
            Assert.Throws<Exception>(() => JVHelper.ResourceHandler.GetString("nothing", 1));
        }

        [Fact]
        public void ZenmeTixMessage_KindsAndButtons()
        {
            Ui.Run(() =>
            {
                // Each case pairs a message type and button code with the title, the OK caption
                // and whether Cancel shows.
                foreach (var c in new[] { new { type = 1, buttons = 1, title = "Warning", ok = "&OK", cancel = false },
                                          new { type = 2, buttons = 2, title = "Error", ok = "&OK", cancel = true },
                                          new { type = 3, buttons = 4, title = "Question", ok = "Yes", cancel = true },
                                          new { type = 4, buttons = 3, title = "Information", ok = "Yes", cancel = false } })
                {
                    using (ZenmeTixMessage m = new ZenmeTixMessage("text", c.type, c.buttons))
                    {
                        m.Show();
                        Assert.Equal(c.title, Ui.Get<Label>(m, "lblMessageType").Text);
                        Assert.Equal("text", Ui.Get<Label>(m, "lblMessage").Text);
                        Assert.Equal(c.ok, Ui.Get<Button>(m, "btnOK").Text);
                        Assert.Equal(c.cancel, Ui.Get<Button>(m, "btnCancel").Visible);
                        Assert.NotNull(Ui.Get<PictureBox>(m, "picMessage").Image);
                    }
                }
                // The pattern variable binds the answer's check inside the expression. Closing the
                // question dialog without pressing a button must make ShowMessageDialog return
                // Cancel, and the check must confirm the dialog appeared.
                Assert.True(Ui.Answer<ZenmeTixMessage>(f => f.Close()) is Func<bool> no && JVHelper.ShowMessageDialog("q", MessageDialogType.Question, MessageDialogButtons.YesNo) == DialogResult.Cancel && no());
            });
        }

        [Fact]
        public void ValidationRules()
        {
            // Zero is not greater than zero, so "0" is refused, and DBNull is refused as well.
            Assert.True(new IsValidDoubleAndGreaterZero().Validate(null, "0.5"));
            Assert.False(new IsValidDoubleAndGreaterZero().Validate(null, "0"));
            Assert.False(new IsValidDoubleAndGreaterZero().Validate(null, DBNull.Value));
            Assert.False(new IsValidDouble().Validate(null, "x"));
            Assert.True(new IsValidInt().Validate(null, "-12"));
            // An integer rule refuses "12.0" and the empty string.
            Assert.False(new IsValidInt().Validate(null, "12.0"));
            Assert.False(new IsValidInt().Validate(null, ""));
            Assert.False(new IsValidDateTime().Validate(null, "2026-13-40"));
            Assert.True(new MaxLengthRuleDouble().Validate(null, null));
            // The limits are inclusive: 11 characters fail the 10 limit, 50 pass the 50 limit, and
            // 256 fail the 255 limit.
            Assert.False(new MaxLengthRule10().Validate(null, new string('a', 11)));
            Assert.True(new MaxLengthRule50().Validate(null, new string('a', 50)));
            Assert.False(new MaxLengthRule255().Validate(null, new string('a', 256)));
            Assert.False(new IsNotEmpty().Validate(null, ""));
            // A single space counts as not empty.
            Assert.True(new IsNotEmpty().Validate(null, " "));
            Assert.False(new IsNotEmptyAndMaxLength10().Validate(null, ""));
            Assert.False(new IsNotEmptyAndMaxLength50().Validate(null, null));
            Assert.False(new IsNotEmptyAndMaxLength255().Validate(null, new string('a', 256)));
        }

        [Fact]
        public void UpdateDialog_UpToDateAvailableAndErrorFromTheUpdater()
        {
            string dir = Path.GetDirectoryName(typeof(RulesTests).Assembly.Location);
            // The updater beside the program is used whatever the working directory
            Environment.CurrentDirectory = Path.GetTempPath();
            // The updater's version file sits beside the test assembly, while the current
            // directory is the temp folder.
            string versionFile = Path.Combine(dir, "jvupdate.txt");
            try
            {
                // Version 1.0 means up to date, 9.0 means an update is available, and with no file
                // at all the check ends in the error text.
                foreach (var c in new[] { new { newest = "1.0", text = "AlreadyUpToDate" }, new { newest = "9.0", text = "UpdateAvailable" }, new { newest = (string)null, text = "UpdateError" } })
                {
                    File.Delete(versionFile);
                    if (c.newest != null) File.WriteAllText(versionFile, c.newest);
                    Ui.Run(() =>
                    {
                        using (Update u = new Update())
                        using (Timer timer = new Timer { Interval = 10 })
                        {
                            u.Show();
                            // The dialog shows the check's state while the updater runs
                            string during = null;
                            // ?? keeps the label text from the first tick. The assertion below
                            // needs that to be the "checking" text, so the label must be set and
                            // the timer must tick before the updater finishes.
                            timer.Tick += (s, e) => during = during ?? Ui.Get<Label>(u, "lblMessage").Text;
                            timer.Start();
                            // The check runs inside this click; once it returns, the label is
                            // expected to show the outcome for this case.
                            Ui.Get<Button>(u, "btnStatus").PerformClick();
                            Assert.Equal(JVHelper.ResourceHandler.GetString("UpdateCheck"), during);
                            Assert.Equal(JVHelper.ResourceHandler.GetString(c.text), Ui.Get<Label>(u, "lblMessage").Text);
                        }
                    });
                }
            }
            finally
            {
                // Restores the directory Database.Fresh set, whether or not a case failed.
                Environment.CurrentDirectory = dir;
            }
        }
    }
}
