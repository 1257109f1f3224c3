namespace ZenmeTix.Presentation
{
    partial class Daten
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.btnNew = new DevExpress.XtraBars.BarButtonItem();
            this.btnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.printPreviewBarItem1 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewRibbonPageGroup2 = new DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup();
            this.printPreviewBarItem2 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewRibbonPageGroup3 = new DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup();
            this.printPreviewBarItem3 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem4 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem5 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem6 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewRibbonPageGroup4 = new DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup();
            this.printPreviewBarItem7 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewBarItem8 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewRibbonPageGroup5 = new DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup();
            this.printPreviewBarItem9 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewRibbonPageGroup6 = new DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup();
            this.printPreviewBarItem10 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printPreviewRibbonPageGroup7 = new DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup();
            this.rpgDaten = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.colRESNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDATE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colINT1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colINT2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colINT3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colINT4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNOTE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.printControl1 = new DevExpress.XtraPrinting.PrintControl();
            this.report1 = new DevExpress.XtraReports.UI.XtraReport();
            this.MainPanel = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnNew
            // 
            this.btnNew.Caption = "New";
            this.btnNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNew_ItemClick);
            this.btnNew.Name = "btnNew";
            // 
            // btnEdit
            // 
            this.btnEdit.Caption = "Edit";
            this.btnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEdit_ItemClick);
            this.btnEdit.Name = "btnEdit";
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "Delete";
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            this.btnDelete.Name = "btnDelete";
            // 
            // printPreviewBarItem1
            // 
            this.printPreviewBarItem1.Caption = "Print";
            this.printPreviewBarItem1.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Print;
            this.printPreviewBarItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printPreviewBarItem_ItemClick);
            this.printPreviewBarItem1.Name = "printPreviewBarItem1";
            // 
            // printPreviewRibbonPageGroup2
            // 
            this.printPreviewRibbonPageGroup2.Text = "Print";
            this.printPreviewRibbonPageGroup2.ItemLinks.Add(this.printPreviewBarItem1);
            this.printPreviewRibbonPageGroup2.Name = "printPreviewRibbonPageGroup2";
            // 
            // printPreviewBarItem2
            // 
            this.printPreviewBarItem2.Caption = "Page setup";
            this.printPreviewBarItem2.Command = DevExpress.XtraPrinting.PrintingSystemCommand.PageSetup;
            this.printPreviewBarItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printPreviewBarItem_ItemClick);
            this.printPreviewBarItem2.Name = "printPreviewBarItem2";
            // 
            // printPreviewRibbonPageGroup3
            // 
            this.printPreviewRibbonPageGroup3.Text = "Page setup";
            this.printPreviewRibbonPageGroup3.ItemLinks.Add(this.printPreviewBarItem2);
            this.printPreviewRibbonPageGroup3.Name = "printPreviewRibbonPageGroup3";
            // 
            // printPreviewBarItem3
            // 
            this.printPreviewBarItem3.Caption = "First page";
            this.printPreviewBarItem3.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ShowFirstPage;
            this.printPreviewBarItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printPreviewBarItem_ItemClick);
            this.printPreviewBarItem3.Name = "printPreviewBarItem3";
            // 
            // printPreviewBarItem4
            // 
            this.printPreviewBarItem4.Caption = "Previous page";
            this.printPreviewBarItem4.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ShowPrevPage;
            this.printPreviewBarItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printPreviewBarItem_ItemClick);
            this.printPreviewBarItem4.Name = "printPreviewBarItem4";
            // 
            // printPreviewBarItem5
            // 
            this.printPreviewBarItem5.Caption = "Next page";
            this.printPreviewBarItem5.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ShowNextPage;
            this.printPreviewBarItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printPreviewBarItem_ItemClick);
            this.printPreviewBarItem5.Name = "printPreviewBarItem5";
            // 
            // printPreviewBarItem6
            // 
            this.printPreviewBarItem6.Caption = "Last page";
            this.printPreviewBarItem6.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ShowLastPage;
            this.printPreviewBarItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printPreviewBarItem_ItemClick);
            this.printPreviewBarItem6.Name = "printPreviewBarItem6";
            // 
            // printPreviewRibbonPageGroup4
            // 
            this.printPreviewRibbonPageGroup4.Text = "Navigation";
            this.printPreviewRibbonPageGroup4.ItemLinks.Add(this.printPreviewBarItem3);
            this.printPreviewRibbonPageGroup4.ItemLinks.Add(this.printPreviewBarItem4);
            this.printPreviewRibbonPageGroup4.ItemLinks.Add(this.printPreviewBarItem5);
            this.printPreviewRibbonPageGroup4.ItemLinks.Add(this.printPreviewBarItem6);
            this.printPreviewRibbonPageGroup4.Name = "printPreviewRibbonPageGroup4";
            // 
            // printPreviewBarItem7
            // 
            this.printPreviewBarItem7.Caption = "Zoom in";
            this.printPreviewBarItem7.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ZoomIn;
            this.printPreviewBarItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printPreviewBarItem_ItemClick);
            this.printPreviewBarItem7.Name = "printPreviewBarItem7";
            // 
            // printPreviewBarItem8
            // 
            this.printPreviewBarItem8.Caption = "Zoom out";
            this.printPreviewBarItem8.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ZoomOut;
            this.printPreviewBarItem8.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printPreviewBarItem_ItemClick);
            this.printPreviewBarItem8.Name = "printPreviewBarItem8";
            // 
            // printPreviewRibbonPageGroup5
            // 
            this.printPreviewRibbonPageGroup5.Text = "Zoom";
            this.printPreviewRibbonPageGroup5.ItemLinks.Add(this.printPreviewBarItem7);
            this.printPreviewRibbonPageGroup5.ItemLinks.Add(this.printPreviewBarItem8);
            this.printPreviewRibbonPageGroup5.Name = "printPreviewRibbonPageGroup5";
            // 
            // printPreviewBarItem9
            // 
            this.printPreviewBarItem9.Caption = "Page color";
            this.printPreviewBarItem9.Command = DevExpress.XtraPrinting.PrintingSystemCommand.FillBackground;
            this.printPreviewBarItem9.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printPreviewBarItem_ItemClick);
            this.printPreviewBarItem9.Name = "printPreviewBarItem9";
            // 
            // printPreviewRibbonPageGroup6
            // 
            this.printPreviewRibbonPageGroup6.Text = "Page background";
            this.printPreviewRibbonPageGroup6.ItemLinks.Add(this.printPreviewBarItem9);
            this.printPreviewRibbonPageGroup6.Name = "printPreviewRibbonPageGroup6";
            // 
            // printPreviewBarItem10
            // 
            this.printPreviewBarItem10.Caption = "Export";
            this.printPreviewBarItem10.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportFile;
            this.printPreviewBarItem10.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printPreviewBarItem_ItemClick);
            this.printPreviewBarItem10.Name = "printPreviewBarItem10";
            // 
            // printPreviewRibbonPageGroup7
            // 
            this.printPreviewRibbonPageGroup7.Text = "Export";
            this.printPreviewRibbonPageGroup7.ItemLinks.Add(this.printPreviewBarItem10);
            this.printPreviewRibbonPageGroup7.Name = "printPreviewRibbonPageGroup7";
            // 
            // rpgDaten
            // 
            this.rpgDaten.Text = "Readings";
            this.rpgDaten.ItemLinks.Add(this.btnNew);
            this.rpgDaten.ItemLinks.Add(this.btnEdit);
            this.rpgDaten.ItemLinks.Add(this.btnDelete);
            this.rpgDaten.Name = "rpgDaten";
            // 
            // colRESNAME
            // 
            this.colRESNAME.FieldName = "RESNAME";
            this.colRESNAME.Visible = true;
            this.colRESNAME.VisibleIndex = 0;
            this.colRESNAME.Name = "colRESNAME";
            // 
            // colDATE1
            // 
            this.colDATE1.FieldName = "DATE1";
            this.colDATE1.Visible = true;
            this.colDATE1.VisibleIndex = 1;
            this.colDATE1.Name = "colDATE1";
            // 
            // colINT1
            // 
            this.colINT1.FieldName = "INT1";
            this.colINT1.Visible = true;
            this.colINT1.VisibleIndex = 2;
            this.colINT1.Name = "colINT1";
            // 
            // colINT2
            // 
            this.colINT2.FieldName = "INT2";
            this.colINT2.Visible = true;
            this.colINT2.VisibleIndex = 3;
            this.colINT2.Name = "colINT2";
            // 
            // colINT3
            // 
            this.colINT3.FieldName = "INT3";
            this.colINT3.Visible = true;
            this.colINT3.VisibleIndex = 4;
            this.colINT3.Name = "colINT3";
            // 
            // colINT4
            // 
            this.colINT4.FieldName = "INT4";
            this.colINT4.Visible = true;
            this.colINT4.VisibleIndex = 5;
            this.colINT4.Name = "colINT4";
            // 
            // colNOTE
            // 
            this.colNOTE.FieldName = "NOTE";
            this.colNOTE.Visible = true;
            this.colNOTE.VisibleIndex = 6;
            this.colNOTE.Name = "colNOTE";
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRESNAME,
            this.colDATE1,
            this.colINT1,
            this.colINT2,
            this.colINT3,
            this.colINT4,
            this.colNOTE});
            this.gridView1.Name = "gridView1";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            // 
            // printControl1
            // 
            this.printControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printControl1.Visible = false;
            this.printControl1.Name = "printControl1";
            // 
            // report1
            // 
            // 
            // MainPanel
            // 
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Controls.Add(this.gridControl1);
            this.MainPanel.Controls.Add(this.printControl1);
            this.MainPanel.Name = "MainPanel";
            // 
            // Daten
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.MainPanel);
            this.Name = "Daten";
            this.Text = "Blood pressure values";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraBars.BarButtonItem btnNew;
        private DevExpress.XtraBars.BarButtonItem btnEdit;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem1;
        public DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup printPreviewRibbonPageGroup2;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem2;
        public DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup printPreviewRibbonPageGroup3;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem3;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem4;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem5;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem6;
        public DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup printPreviewRibbonPageGroup4;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem7;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem8;
        public DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup printPreviewRibbonPageGroup5;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem9;
        public DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup printPreviewRibbonPageGroup6;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem10;
        public DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup printPreviewRibbonPageGroup7;
        public DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgDaten;
        private DevExpress.XtraGrid.Columns.GridColumn colRESNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colDATE1;
        private DevExpress.XtraGrid.Columns.GridColumn colINT1;
        private DevExpress.XtraGrid.Columns.GridColumn colINT2;
        private DevExpress.XtraGrid.Columns.GridColumn colINT3;
        private DevExpress.XtraGrid.Columns.GridColumn colINT4;
        private DevExpress.XtraGrid.Columns.GridColumn colNOTE;
        public DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        public DevExpress.XtraGrid.GridControl gridControl1;
        public DevExpress.XtraPrinting.PrintControl printControl1;
        public DevExpress.XtraReports.UI.XtraReport report1;
        public DevExpress.XtraEditors.PanelControl MainPanel;
    }
}
