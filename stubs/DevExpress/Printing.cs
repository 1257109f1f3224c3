// Stand-in for the DevExpress report, print preview, grid and splash screen types, which no registry
// serves. Only the called types and members, built on Windows Forms: the report lays its bound table
// out in pages, which the preview draws itself and a PrintDocument prints; the grid shows a DataTable.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    public enum PrintingSystemCommand { Print, PageSetup, ShowFirstPage, ShowPrevPage, ShowNextPage, ShowLastPage, ZoomIn, ZoomOut, FillBackground, ExportFile }

    /// <summary>Rows of a table laid out in pages: a title, a caption line, then one line a row.</summary>
    public class PrintingSystem
    {
        private int _page;
        public PrintingSystem() { Document.PrintPage += PrintPage; Document.BeginPrint += (s, e) => _page = 0; }
        public PrintDocument Document { get; } = new PrintDocument();
        public string Title { get; set; } = "";
        public List<string> Captions { get; } = new List<string>();
        public List<string[]> Rows { get; } = new List<string[]>();
        public Color PageBackColor { get; set; } = Color.White;
        public Font Font { get; set; } = new Font(FontFamily.GenericSansSerif, 9f);

        private int LineHeight { get { return Font.Height + 4; } }

        /// <summary>Rows on one page of the given height: what is left below the title and captions.</summary>
        public int RowsPerPage(int height) { return Math.Max(1, (height - 3 * LineHeight) / LineHeight); }

        /// <summary>The page and its printable part, in hundredths of an inch: the paper of the document's
        /// page settings, or a letter page with one-inch margins when there is no printer.</summary>
        public void GetPage(out Rectangle page, out Rectangle margins)
        {
            try
            {
                // From the paper, as the printed page has it: Mono's PageSettings.Bounds leaves the margins out
                PageSettings ps = Document.DefaultPageSettings;
                page = ps.Landscape ? new Rectangle(0, 0, ps.PaperSize.Height, ps.PaperSize.Width) : new Rectangle(0, 0, ps.PaperSize.Width, ps.PaperSize.Height);
                margins = new Rectangle(ps.Margins.Left, ps.Margins.Top, page.Width - ps.Margins.Left - ps.Margins.Right, page.Height - ps.Margins.Top - ps.Margins.Bottom);
            }
            catch (InvalidPrinterException)
            {
                page = new Rectangle(0, 0, 850, 1100);
                margins = new Rectangle(100, 100, 650, 900);
            }
        }

        public int PageCount
        {
            get
            {
                GetPage(out Rectangle page, out Rectangle margins);
                int count = RowsPerPage(margins.Height);
                return Math.Max(1, (Rows.Count + count - 1) / count);
            }
        }

        /// <summary>Draws the page with the given index (from 0) and tells whether rows follow it. Each column is
        /// as wide as its widest caption or value, and a gap. The texts are drawn at a point, not into a rectangle,
        /// which Mono's printer graphics clip away, and at the scale textScale.</summary>
        public bool DrawPage(Graphics g, Rectangle page, Rectangle m, int index, float textScale = 1)
        {
            using (Brush back = new SolidBrush(PageBackColor)) g.FillRectangle(back, page);
            g.ScaleTransform(textScale, textScale);
            using (Font bold = new Font(Font.FontFamily, Font.Size * 1.5f, FontStyle.Bold)) g.DrawString(Title, bold, Brushes.Black, m.Left, m.Top);
            int y = m.Top + 2 * LineHeight;
            float[] left = new float[Captions.Count];
            using (Font bold = new Font(Font, FontStyle.Bold))
                for (int i = 0; i < Captions.Count; i++)
                {
                    if (i > 0) left[i] = left[i - 1] + LineHeight + Rows.Select(r => g.MeasureString(r[i - 1], Font).Width).Concat(new[] { g.MeasureString(Captions[i - 1], bold).Width }).Max();
                    g.DrawString(Captions[i], bold, Brushes.Black, m.Left + left[i], y);
                }
            int count = RowsPerPage(m.Height);
            for (int row = index * count; row < Math.Min(Rows.Count, (index + 1) * count); row++)
            {
                y += LineHeight;
                for (int i = 0; i < Captions.Count; i++) g.DrawString(Rows[row][i], Font, Brushes.Black, m.Left + left[i], y);
            }
            g.ScaleTransform(1 / textScale, 1 / textScale);
            return (index + 1) * count < Rows.Count;
        }

        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            // Mono's printer graphics draw text in points, but fills and measures in hundredths of an inch
            e.HasMorePages = DrawPage(e.Graphics, e.PageBounds, e.MarginBounds, _page++, Type.GetType("Mono.Runtime") != null ? 0.72f : 1f);
        }
    }

    /// <summary>The preview: one page of a printing system drawn at a zoom, with the commands of the print ribbon.
    /// It draws the pages itself, so it needs no printer.</summary>
    public class PrintControl : UserControl
    {
        private PrintingSystem _printingSystem;
        private int _startPage;
        private double _zoom = 0.75;
        private Rectangle _page, _margins; // taken when the printing system, the zoom or the page setup changes

        public PrintControl() { AutoScroll = true; DoubleBuffered = true; BackColor = Color.Gray; }

        public PrintingSystem PrintingSystem
        {
            get { return _printingSystem; }
            set { _printingSystem = value; _startPage = 0; Zoom = _zoom; }
        }

        /// <summary>The index (from 0) of the page shown.</summary>
        public int StartPage
        {
            get { return _startPage; }
            set { _startPage = value; Invalidate(); }
        }

        public double Zoom
        {
            get { return _zoom; }
            set
            {
                _zoom = value;
                PrintingSystem.GetPage(out _page, out _margins);
                AutoScrollMinSize = new Size((int)(_page.Width * value) + 20, (int)(_page.Height * value) + 20);
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (PrintingSystem == null) return;
            e.Graphics.TranslateTransform(AutoScrollPosition.X + 10, AutoScrollPosition.Y + 10);
            e.Graphics.ScaleTransform((float)Zoom, (float)Zoom);
            PrintingSystem.DrawPage(e.Graphics, _page, _margins, StartPage);
        }

        public void ExecCommand(PrintingSystemCommand command)
        {
            PrintDocument doc = PrintingSystem.Document;
            switch (command)
            {
                case PrintingSystemCommand.Print:
                    using (PrintDialog d = new PrintDialog { Document = doc, UseEXDialog = true })
                        if (d.ShowDialog(this) == DialogResult.OK) doc.Print();
                    break;
                case PrintingSystemCommand.PageSetup:
                    using (PageSetupDialog d = new PageSetupDialog { Document = doc })
                        if (d.ShowDialog(this) == DialogResult.OK) Zoom = Zoom;
                    break;
                case PrintingSystemCommand.ShowFirstPage: StartPage = 0; break;
                case PrintingSystemCommand.ShowPrevPage: StartPage = Math.Max(0, StartPage - 1); break;
                case PrintingSystemCommand.ShowNextPage: StartPage = Math.Min(PrintingSystem.PageCount - 1, StartPage + 1); break;
                case PrintingSystemCommand.ShowLastPage: StartPage = PrintingSystem.PageCount - 1; break;
                case PrintingSystemCommand.ZoomIn: Zoom = Zoom * 1.25; break;
                case PrintingSystemCommand.ZoomOut: Zoom = Zoom / 1.25; break;
                case PrintingSystemCommand.FillBackground:
                    using (ColorDialog d = new ColorDialog { Color = PrintingSystem.PageBackColor })
                        if (d.ShowDialog(this) == DialogResult.OK) { PrintingSystem.PageBackColor = d.Color; Invalidate(); }
                    break;
            }
        }
    }
}

namespace DevExpress.XtraPrinting.Preview
{
    using DevExpress.XtraBars;

    public class PrintPreviewStaticItem : BarStaticItem
    {
        public string Type { get; set; }
    }

    public class PrintPreviewBarItem : BarButtonItem
    {
        public PrintingSystemCommand Command { get; set; }
    }

    public class PrintPreviewRibbonPageGroup : DevExpress.XtraBars.Ribbon.RibbonPageGroup { }
}

namespace DevExpress.XtraReports.UI
{
    using DevExpress.Data;
    using DevExpress.XtraPrinting;

    /// <summary>A table report: the fields of DataMember in DataSource, captioned through IDataDictionary.</summary>
    public class XtraReport : Component
    {
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public List<string> Fields { get; } = new List<string>();
        public PrintingSystem PrintingSystem { get; } = new PrintingSystem();

        public void CreateDocument()
        {
            DataSet ds = (DataSet)DataSource;
            IDataDictionary dictionary = DataSource as IDataDictionary;
            PrintingSystem ps = PrintingSystem;
            ps.Title = dictionary?.GetObjectDisplayName(DataMember) ?? dictionary?.GetDataSourceDisplayName() ?? DataMember;
            ps.Captions.Clear();
            ps.Captions.AddRange(Fields.Select(f => dictionary?.GetObjectDisplayName(DataMember + "." + f) ?? f));
            ps.Rows.Clear();
            foreach (DataRow row in ds.Tables[DataMember].Rows)
                ps.Rows.Add(Fields.Select(f => row[f] is DateTime d ? d.ToShortDateString() : Convert.ToString(row[f])).ToArray());
        }
    }
}

namespace DevExpress.XtraGrid
{
    using DevExpress.XtraGrid.Views.Grid;

    /// <summary>A grid showing the visible columns of its view for the bound table.</summary>
    public class GridControl : DataGridView, ISupportInitialize
    {
        private object _dataSource;
        public GridControl()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            ReadOnly = true;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        public GridView MainView { get; set; }

        public new object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                Columns.Clear();
                foreach (DevExpress.XtraGrid.Columns.GridColumn c in MainView.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
                    Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = c.FieldName, HeaderText = c.Caption, Name = c.FieldName });
                base.DataSource = value;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Columns;

    public class GridView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }
        public string Name { get; set; }
        public List<GridColumn> Columns { get; } = new List<GridColumn>();
        public int RowCount { get { return GridControl.Rows.Count; } }
        public event EventHandler DoubleClick { add { GridControl.DoubleClick += value; } remove { GridControl.DoubleClick -= value; } }

        /// <summary>The data row of the selected grid row, null when there is none.</summary>
        public DataRow GetFocusedDataRow()
        {
            return (GridControl.CurrentRow?.DataBoundItem as DataRowView)?.Row;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraSplashScreen
{
    /// <summary>A splash form: shown without a frame in the middle of the screen.</summary>
    public class SplashScreen : DevExpress.XtraEditors.XtraForm
    {
        public SplashScreen()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
        }
    }

    /// <summary>Shows a splash or wait form while the caller works, and closes it.</summary>
    public class SplashScreenManager : Component
    {
        private static Form _splash;
        private readonly Form _parent;
        private readonly Type _waitFormType;
        private Form _waitForm;

        public SplashScreenManager(Form parentForm, Type waitFormType, bool useFadeIn, bool useFadeOut)
        {
            _parent = parentForm;
            _waitFormType = waitFormType;
        }

        private static Form Show(Type type)
        {
            Form f = (Form)Activator.CreateInstance(type);
            f.Show();
            f.Refresh();
            return f;
        }

        public static void ShowForm(Type type) { CloseForm(); _splash = Show(type); }
        public static void CloseForm() { _splash?.Dispose(); _splash = null; }
        public void ShowWaitForm() { CloseWaitForm(); _waitForm = Show(_waitFormType); }
        public void CloseWaitForm() { _waitForm?.Dispose(); _waitForm = null; }
    }
}

namespace DevExpress.XtraWaitForm
{
    public class WaitForm : DevExpress.XtraSplashScreen.SplashScreen { }
}
