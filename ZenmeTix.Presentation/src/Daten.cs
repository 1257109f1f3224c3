/*
 * Lists the blood pressure readings from DataDA in a grid and copies the same rows into a report,
 * whose preview shares the panel with the grid. The constructor sets up captions, report fields
 * and the ribbon page handler, then loads the data. Each insert, update or delete from the ribbon
 * buttons ends in OpenDatasets, which refreshes the grid, the report and the main form's row count
 * together. The export command writes the report's table to an XML file.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;

using ZenmeTix.DataAdapter;
using ZenmeTix.BusinessEntities;
using ZenmeTix.Common;

namespace ZenmeTix.Presentation
{
    /// <summary>
    /// Ansicht der Blutdruckwerte: Liste, Erfassen, Bearbeiten, Löschen und Druckbericht
    /// </summary>
    public partial class Daten : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Owning form; this view changes its ribbon page group, its ribbon selection handling and
        /// its status label.
        /// </summary>
        private MainForm m_MainForm;
        private SystemSettingsBE m_SystemSettingsBE;
        private DataDA m_DataDA = new DataDA();

        /// <summary>
        /// Dataset the report is bound to; it holds one table, "Data", which is refilled on every
        /// load.
        /// </summary>
        public PrintObjectData m_PrintObject;

        public Daten(MainForm mainForm, SystemSettingsBE systemSettingsBE)
        {
            InitializeComponent();
            m_MainForm = mainForm;
            m_SystemSettingsBE = systemSettingsBE;

            m_PrintObject = new PrintObjectData();
            m_PrintObject.Tables.Add(new DataBE().CreateEmptyDataTable());
            foreach (GridColumn column in gridView1.Columns)
            {
                // The grid caption and the report field both come from the same FieldName, so each
                // column in gridView1 is shown and also printable.
                column.Caption = m_PrintObject.ChangeNamesArtikel(column.FieldName);
                report1.Fields.Add(column.FieldName);
            }
            report1.DataSource = m_PrintObject;
            // OpenDatasets and ExportReport look the table up by the name "Data", so the table
            // from CreateEmptyDataTable must carry that name.
            report1.DataMember = "Data";

            m_MainForm.rbcMain.SelectedPageChanged += new EventHandler(rbcMain_SelectedPageChanged);
            m_MainForm.rpgPrint.Visible = true;

            OpenDatasets();
        }

        /// <summary>
        /// Lädt die Blutdruckwerte in die Liste und in den Druckbericht
        /// </summary>
        public void OpenDatasets()
        {
            DataTable dt = m_DataDA.LoadAll();
            gridControl1.DataSource = dt;

            // Clearing before Merge stops earlier rows, such as deleted ones, from staying in the
            // report after a reload.
            m_PrintObject.Tables["Data"].Clear();
            m_PrintObject.Tables["Data"].Merge(dt);
            // The preview document is rebuilt from the refilled table, and printControl1 is then
            // given the new printing system.
            report1.CreateDocument();
            printControl1.PrintingSystem = report1.PrintingSystem;

            m_MainForm.barLabelView.Caption = String.Format("Blood pressure values: {0}", dt.Rows.Count);
        }

        /// <summary>
        /// Auf der Seite Druckbericht wird die Vorschau statt der Liste gezeigt
        /// </summary>
        private void rbcMain_SelectedPageChanged(object sender, EventArgs e)
        {
            // The grid and the preview are never shown together; the preview is shown only while
            // the main form's print page is selected.
            printControl1.Visible = m_MainForm.rbcMain.SelectedPage == m_MainForm.rpgPrint;
            gridControl1.Visible = !printControl1.Visible;
        }

        private void btnNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            EditData(new DataBE(), true);
        }

        private void btnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataRow row = gridView1.GetFocusedDataRow();
            // Without a focused row nothing happens; otherwise the record is reloaded by its
            // DATAID instead of being taken from the grid row.
            if (row != null)
                EditData(new DataDA().LoadDataByID(row["DATAID"].ToString()), false);
        }

        private void EditData(DataBE dataBE, bool blnNew)
        {
            using (DatenEdit fDatenEdit = new DatenEdit(dataBE))
            {
                // Cancel leaves the database untouched; the dialog is disposed before saving, and
                // dataBE keeps the edited values.
                if (fDatenEdit.ShowDialog() != DialogResult.OK)
                    return;
            }
            // blnNew chooses insert for a fresh DataBE and update for one loaded by ID.
            if (blnNew)
                m_DataDA.InsertData(dataBE);
            else
                m_DataDA.UpdateData(dataBE);
            OpenDatasets();
        }

        private void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataRow row = gridView1.GetFocusedDataRow();
            if (row == null)
                return;
            // Yes liefert OK
            if (m_SystemSettingsBE.SetGenerell.WarnOnDelete == 1
                && JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg10014"), MessageDialogType.Question, MessageDialogButtons.YesNo) != DialogResult.OK)
                return;
            // Only a WarnOnDelete value of 1 asks first; any other value deletes the focused row
            // at once.
            m_DataDA.DeleteData(row["DATAID"].ToString());
            OpenDatasets();
        }

        private void printPreviewBarItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // All preview bar items share this handler, and each item's Command decides the
            // action.
            PrintingSystemCommand command = ((PrintPreviewBarItem)e.Item).Command;
            if (command != PrintingSystemCommand.ExportFile)
            {
                printControl1.ExecCommand(command);
                return;
            }
            // ExportFile is not passed to the preview; instead the user picks a file name and the
            // report data is saved as XML.
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "XML (*.xml)|*.xml", FileName = "Bloodpressurevalues.xml" })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                    ExportReport(dialog.FileName);
            }
        }

        /// <summary>
        /// Schreibt die Werte des Druckberichts als XML
        /// </summary>
        public void ExportReport(string strFileName)
        {
            // Writes the "Data" table of m_PrintObject, so the file holds the rows from the last
            // OpenDatasets call.
            XMLUtility.createXMLFromDataset(m_PrintObject, "Data").Save(strFileName);
        }
    }
}
