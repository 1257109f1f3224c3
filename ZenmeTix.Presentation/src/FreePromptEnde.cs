/*
 * Shows a thank-you message that names the program from Globals.strProgramname and points to the
 * full edition.
 */
using System;

namespace ZenmeTix.Presentation
{
    /// <summary>
    /// Hinweis beim Beenden
    /// </summary>
    public partial class FreePromptEnde : DevExpress.XtraEditors.XtraForm
    {
        public FreePromptEnde()
        {
            InitializeComponent();
            lblText.Text = String.Format("Thank you for using {0}. The full edition offers persons, updates and more.", ZenmeTix.Common.Globals.strProgramname);
        }
    }
}
