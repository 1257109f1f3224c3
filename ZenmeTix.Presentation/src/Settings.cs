/*
 * Edits the general settings that the caller passes in. The constructor copies two flags and the
 * update-check interval into the controls, reading a flag as on only when it equals 1. OK
 * validates the interval box, writes the values back into that same object, saves it through the
 * main form's data access and closes the form with OK.
 */
using System;
using System.Windows.Forms;
using ZenmeTix.BusinessEntities;

namespace ZenmeTix.Presentation
{
    /// <summary>
    /// Allgemeine Einstellungen
    /// </summary>
    public partial class Settings : DevExpress.XtraEditors.XtraForm
    {
        private SystemSettingsBE m_SystemSettingsBE;
        private MainForm m_MainForm;

        public Settings(SystemSettingsBE systemSettingsBE, string strPage, MainForm mainForm, int intIndex)
        {
            InitializeComponent();
            m_SystemSettingsBE = systemSettingsBE;
            m_MainForm = mainForm;
            dxValidationProvider1.SetValidationRule(txtUpdateCheckDayIntervall, new IsValidInt("Please enter a whole number."));

            chkWarnOnDelete.Checked = m_SystemSettingsBE.SetGenerell.WarnOnDelete == 1;
            chkAutomaticUpdateCheck.Checked = m_SystemSettingsBE.SetGenerell.AutomaticUpdateCheck == 1;
            txtUpdateCheckDayIntervall.Text = m_SystemSettingsBE.SetGenerell.UpdateCheckDayIntervall.ToString();
        }

        /// <summary>
        /// Übernimmt die Einstellungen und speichert sie
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // A failed rule keeps the dialog open and leaves the settings object untouched.
            if (!dxValidationProvider1.Validate())
                return;
            m_SystemSettingsBE.SetGenerell.WarnOnDelete = chkWarnOnDelete.Checked ? 1 : 0;
            m_SystemSettingsBE.SetGenerell.AutomaticUpdateCheck = chkAutomaticUpdateCheck.Checked ? 1 : 0;
            m_SystemSettingsBE.SetGenerell.UpdateCheckDayIntervall = Int32.Parse(txtUpdateCheckDayIntervall.Text);
            // The shared object is already changed at this point, so the caller's instance holds
            // the new values even if saving throws.
            m_MainForm.m_SystemDA.UpdateGlobalSettings(m_SystemSettingsBE);
            DialogResult = DialogResult.OK;
        }
    }
}
