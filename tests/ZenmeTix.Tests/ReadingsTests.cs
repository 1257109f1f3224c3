/*
 * Exercises the readings view, Daten, as MainForm hosts it: new readings, edits, deletes and the
 * print report. Each test resets the database in the constructor, stores WarnOnDelete through
 * ProgramTests.Store, starts the main window with ProgramTests.Start and clicks Daten's buttons.
 * Results are checked both in the grid and in rows read straight from the database. The print test
 * also drives the preview ribbon's commands and the system page setup and print dialogs, reads
 * back the text of the PDF the printer writes, and checks an XML export.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;
using Xunit;
using ZenmeTix.BusinessEntities;
using ZenmeTix.Common;
using ZenmeTix.DataAdapter;
using ZenmeTix.Presentation;

namespace ZenmeTix.Tests
{
    /// <summary>Add, edit, delete and print readings through Daten as MainForm opens it.</summary>
    public class ReadingsTests
    {
        /// <summary>
        /// Runs before every test, so the row counts below start from an empty DATA table.
        /// </summary>
        public ReadingsTests() { Database.Fresh(); }

        /// <summary>
        /// Settings are stored before the form starts, because MainForm reads WarnOnDelete only
        /// when it starts.
        /// </summary>
        private static MainForm Start(int warnOnDelete)
        {
            ProgramTests.Store(g => g.WarnOnDelete = warnOnDelete);
            return ProgramTests.Start();
        }

        /// <summary>
        /// Fills every field except systolic from fixed values: diastolic 80, pulse 62 and a fixed
        /// date. Systolic is left to the caller so that each attempt varies only that field.
        /// </summary>
        private static void Enter(DatenEdit f, string person, string systolic)
        {
            f.txtPerson.Text = person;
            f.dateDate.EditValue = new DateTime(2026, 12, 2);
            f.txtSystolic.Text = systolic;
            f.txtDiastolic.Text = "80";
            f.txtPulse.Text = "62";
        }

        /// <summary>
        /// Reads the table from the database rather than from the grid, so the assertions check
        /// what was stored.
        /// </summary>
        private static DataRow[] Rows() { return new DataDA().LoadAll().Rows.Cast<DataRow>().ToArray(); }

        [Fact]
        public void NewAndEdit_ValidateComputePulsePressureAndReload()
        {
            Ui.Run(() =>
            {
                MainForm main = Start(0);
                Daten daten = main.fDaten;
                string error = null;
                // The dialog tries three systolic values: empty, then "abc", then 130. Only the
                // last passes validation, and the form stays visible after each refused OK.
                Ui.Answer<DatenEdit>(f =>
                {
                    Enter(f, "Anna", "");
                    Ui.Get<Button>(f, "btnOK").PerformClick();
                    error = f.dxValidationProvider1.GetError(f.txtSystolic);
                    Assert.True(f.Visible);
                    f.txtSystolic.Text = "abc";
                    Ui.Get<Button>(f, "btnOK").PerformClick();
                    Assert.True(f.Visible);
                    f.txtSystolic.Text = "130";
                    Ui.Get<Button>(f, "btnOK").PerformClick();
                });
                // The edit dialog is set up before New is clicked. The asserts made inside it run
                // while the click is in progress.
                Ui.Click(daten, "btnNew");
                Assert.NotEqual("", error);
                // Pulse pressure is systolic minus diastolic: 130 − 80 = 50.
                Assert.Equal(50, Convert.ToInt32(Rows().Single()["INT4"]));
                Assert.Equal(1, daten.gridView1.RowCount);

                Ui.Answer<DatenEdit>(f => { Assert.Equal("Anna", f.txtPerson.Text); f.txtSystolic.Text = "150"; Ui.Get<Button>(f, "btnOK").PerformClick(); });
                Ui.Click(daten, "btnEdit");
                // The edit recomputes it: 150 − 80 = 70, and the grid shows the new systolic value
                // after reloading.
                Assert.Equal(70, Convert.ToInt32(Rows().Single()["INT4"]));
                Assert.Equal("150", daten.gridControl1.Rows[0].Cells["INT1"].FormattedValue);

                // A reading with no pulse, written outside the program, does not show the last edited pulse (62)
                Database.Scalar("INSERT INTO DATA (DATAID, RESNAME, DATE1, INT1, INT2) VALUES ('nora', 'Nora', '2026-12-01', 110, 70)");
                // Reloads the grid from the database so the row inserted by SQL appears.
                daten.OpenDatasets();
                // Selects Nora's row by making one of its cells current, which Edit then opens.
                daten.gridControl1.CurrentCell = daten.gridControl1.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["RESNAME"].Value.Equals("Nora")).Cells[0];
                // The stored pulse is NULL; the dialog is expected to show "0".
                Ui.Answer<DatenEdit>(f => { Assert.Equal("Nora", f.txtPerson.Text); Assert.Equal("0", f.txtPulse.Text); f.Close(); });
                Ui.Click(daten, "btnEdit");
            });
        }

        [Fact]
        public void Delete_AsksFirstOnlyWhenWarnOnDeleteIsOne()
        {
            // Two rows are inserted with only a name and a date, enough for two deletes.
            for (int i = 0; i < 2; i++) new DataDA().InsertData(new DataBE { RESNAME = "P" + i, DATE1 = DateTime.Today });
            Ui.Run(() =>
            {
                Daten daten = Start(1).fDaten;
                // With WarnOnDelete at 1, closing the confirmation without OK leaves both rows.
                Assert.True(Ui.Click(daten, "btnDelete", Ui.Answer<ZenmeTixMessage>(f => f.Close())));
                Assert.Equal(2, Rows().Length);
                // The same confirmation answered with OK deletes the current row, and the grid
                // reloads to one row.
                Assert.True(Ui.Click(daten, "btnDelete", Ui.Answer<ZenmeTixMessage>(f => f.DialogResult = DialogResult.OK)));
                Assert.Single(Rows());
                Assert.Equal(1, daten.gridView1.RowCount);
            });
            Ui.Run(() =>
            {
                Daten daten = Start(0).fDaten;
                // With WarnOnDelete at 0, no confirmation is expected (the click's result is
                // false), and the last remaining row is deleted straight away.
                Assert.False(Ui.Click(daten, "btnDelete", Ui.Answer<ZenmeTixMessage>(f => f.Close())));
                Assert.Empty(Rows());
            });
        }

        [Fact]
        public void PrintReport_PreviewPagesZoomAndExport()
        {
            // 120 rows with a note each, enough for the report to span more than one page.
            for (int i = 0; i < 120; i++) new DataDA().InsertData(new DataBE { RESNAME = "P" + i, DATE1 = DateTime.Today, INT1 = 120, INT2 = 80, INT4 = 40, NOTE = "n" + i });
            Ui.Run(() =>
            {
                MainForm main = Start(0);
                Daten daten = main.fDaten;
                Assert.True(main.rpgPrint.Visible);
                Assert.Equal("Print report", main.rpgPrint.Text);
                Assert.Equal(6, main.rpgPrint.Groups.Count);
                // Selecting the print page shows Daten's preview control.
                main.rbcMain.SelectedPage = main.rpgPrint;
                Assert.True(daten.printControl1.Visible);

                PrintingSystem ps = daten.report1.PrintingSystem;
                Assert.Equal("Bloodpressurevalues", ps.Title);
                Assert.Equal(new[] { "Person", "Date", "Systolic", "Diastolic", "Pulse", "Pulsepressure", "Notes" }, ps.Captions);
                Assert.Equal(120, ps.Rows.Count);
                Assert.True(ps.PageCount > 1);

                PrintControl preview = daten.printControl1;
                // Counts dark pixels to show the preview actually drew text and lines, not just an
                // empty control.
                Assert.True(DarkPixels(preview) > 1000);
                // The preview's StartPage is zero-based: after Next it is 1, after Last it is
                // PageCount − 1, and after First it is 0 again.
                Command(daten, 4, PrintingSystemCommand.ShowNextPage);
                Assert.Equal(1, preview.StartPage);
                Command(daten, 4, PrintingSystemCommand.ShowLastPage);
                Assert.Equal(ps.PageCount - 1, preview.StartPage);
                Command(daten, 4, PrintingSystemCommand.ShowFirstPage);
                Assert.Equal(0, preview.StartPage);
                // Page setup's paper changes the preview's pages; Print writes them through the printer (README's PDF printer)
                int pages = ps.PageCount;
                // The system page setup dialog is found by its title. Choosing US Legal changes
                // the paper size, so the page count must change too.
                Func<bool> setup = Ui.Answer<Form>(f => { ((ComboBox)f.Controls.Find("combobox_size", true)[0]).SelectedItem = "US Legal"; f.AcceptButton.PerformClick(); }, "Page Setup");
                Command(daten, 3, PrintingSystemCommand.PageSetup);
                Assert.True(setup());
                Assert.NotEqual(pages, ps.PageCount);
                // Taken before printing; Printed accepts only a PDF written after about this time.
                DateTime printed = DateTime.Now;
                Func<bool> print = Ui.Answer<Form>(f => f.AcceptButton.PerformClick(), "Print");
                Command(daten, 2, PrintingSystemCommand.Print);
                Assert.True(print());
                string text = Printed(printed);
                // pdftotext ends each page with a form feed, so their count equals the page count.
                Assert.Equal(ps.PageCount, text.Count(c => c == '\f'));
                // Every caption and value whole, in its own column
                string[] lines = text.Split('\n', '\f').Select(l => string.Join(" ", l.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))).ToArray();
                // Each expected line is the title, the captions or one row, joined by single
                // spaces with empty values dropped. Each must equal one line of the printed text
                // with its spaces collapsed, so a value split across columns or lines fails.
                Assert.All(ps.Rows.Prepend(ps.Captions.ToArray()).Select(r => string.Join(" ", r.Where(v => v != ""))).Prepend(ps.Title), l => Assert.Contains(l, lines));

                double zoom = preview.Zoom;
                Command(daten, 5, PrintingSystemCommand.ZoomIn);
                Assert.True(preview.Zoom > zoom);

                string file = Path.GetTempFileName();
                daten.ExportReport(file);
                string xml = File.ReadAllText(file);
                // The export writes one field element for every column of every row: 120 × the
                // column count. Splitting on "<field>" gives one piece more than that.
                Assert.Equal(120 * new DataBE().CreateEmptyDataTable().Columns.Count, xml.Split(new[] { "<field>" }, StringSplitOptions.None).Length - 1);
                Assert.Contains("<name>NOTE</name>", xml);
            });
        }

        /// <summary>The text of the PDF that the printer wrote to ~/PDF since the given time, a form feed after each page.</summary>
        private static string Printed(DateTime since)
        {
            // The folder the PDF printer writes to, under the HOME directory.
            DirectoryInfo dir = new DirectoryInfo(Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF"));
            // Waits up to 300 × 100 ms = 30 seconds for a PDF written no earlier than one second
            // before since.
            for (int i = 0; i < 300 && !(dir.Exists && dir.GetFiles("*.pdf").Any(f => f.LastWriteTime >= since.AddSeconds(-1))); i++) System.Threading.Thread.Sleep(100);
            // A further second before reading, then the newest PDF is taken.
            System.Threading.Thread.Sleep(1000);
            string pdf = dir.GetFiles("*.pdf").OrderBy(f => f.LastWriteTime).Last().FullName;
            // -layout keeps the columns in their positions, and "-" sends the text to standard
            // output, which is read in full.
            using (System.Diagnostics.Process p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("pdftotext", "-layout \"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true }))
                return p.StandardOutput.ReadToEnd();
        }

        /// <summary>Pixels of text and lines in the preview as it shows on the screen.</summary>
        private static int DarkPixels(Control control)
        {
            // The control is drawn into a bitmap of its own size, as it would be painted on
            // screen.
            using (System.Drawing.Bitmap b = new System.Drawing.Bitmap(control.Width, control.Height))
            {
                control.DrawToBitmap(b, new System.Drawing.Rectangle(0, 0, b.Width, b.Height));
                int n = 0;
                for (int x = 0; x < b.Width; x++)
                    for (int y = 0; y < b.Height; y++)
                        if (b.GetPixel(x, y).GetBrightness() < 0.3f) n++;
                return n;
            }
        }

        private static void Command(Daten daten, int group, PrintingSystemCommand command)
        {
            // The group number selects the preview ribbon group by name.
            DevExpress.XtraBars.Ribbon.RibbonPageGroup g = Ui.Get<DevExpress.XtraBars.Ribbon.RibbonPageGroup>(daten, "printPreviewRibbonPageGroup" + group);
            // Single throws unless the command appears in that group exactly once.
            g.ItemLinks.OfType<PrintPreviewBarItem>().Single(i => i.Command == command).PerformClick();
        }
    }
}
