/*
 * Edits one blood pressure reading held in the DataBE passed to the constructor. The constructor
 * sets validation rules on every input and then fills the inputs from the entity. The OK handler
 * validates, writes all fields back into that same object, derives the pulse pressure and closes
 * with OK. Cancel writes nothing.
 */
using System;
using System.Windows.Forms;
using ZenmeTix.BusinessEntities;

namespace ZenmeTix.Presentation
{
    /// <summary>
    /// Erfassen und Bearbeiten eines Blutdruckwerts
    /// </summary>
    public partial class DatenEdit : DevExpress.XtraEditors.XtraForm
    {
        private DataBE m_DataBE;

        public DatenEdit(DataBE dataBE)
        {
            InitializeComponent();
            // Kept by reference, so the caller reads the edited values from its own instance.
            m_DataBE = dataBE;

            dxValidationProvider1.SetValidationRule(txtPerson, new IsNotEmptyAndMaxLength50("Please enter a person."));
            dxValidationProvider1.SetValidationRule(dateDate, new IsValidDateTime("Please enter a date."));
            dxValidationProvider1.SetValidationRule(txtSystolic, new IsValidInt("Please enter a whole number."));
            dxValidationProvider1.SetValidationRule(txtDiastolic, new IsValidInt("Please enter a whole number."));
            dxValidationProvider1.SetValidationRule(txtPulse, new IsValidInt("Please enter a whole number."));
            dxValidationProvider1.SetValidationRule(memNotes, new MaxLengthRule255("At most 255 characters."));

            txtPerson.Text = m_DataBE.RESNAME;
            // DateTime.MinValue marks an unset date, so a new reading defaults to the current
            // time.
            dateDate.EditValue = m_DataBE.DATE1 == DateTime.MinValue ? DateTime.Now : m_DataBE.DATE1;
            // Only a saved reading (non-null DATAID) fills the three number boxes; a new one
            // leaves them empty.
            if (m_DataBE.DATAID != null)
            {
                txtSystolic.Text = m_DataBE.INT1.ToString();
                txtDiastolic.Text = m_DataBE.INT2.ToString();
                txtPulse.Text = m_DataBE.INT3.ToString();
            }
            memNotes.Text = m_DataBE.NOTE;
        }

        /// <summary>
        /// Prüft die Felder und übernimmt sie; der Pulsdruck ist systolisch minus diastolisch
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Must pass first, because Int32.Parse below throws on text that is not a whole
            // number.
            if (!dxValidationProvider1.Validate())
                return;
            m_DataBE.RESNAME = txtPerson.Text;
            m_DataBE.DATE1 = Convert.ToDateTime(dateDate.EditValue);
            m_DataBE.INT1 = Int32.Parse(txtSystolic.Text);
            m_DataBE.INT2 = Int32.Parse(txtDiastolic.Text);
            m_DataBE.INT3 = Int32.Parse(txtPulse.Text);
            // For example, 120 systolic and 80 diastolic store 40.
            m_DataBE.INT4 = m_DataBE.INT1 - m_DataBE.INT2;
            m_DataBE.NOTE = memNotes.Text;
            DialogResult = DialogResult.OK;
        }
    }
}
