using System;

namespace ZenmeTix.Presentation
{
    /// <summary>
    /// Hinweis: nur in der Vollversion
    /// </summary>
    public partial class FreePrompt : DevExpress.XtraEditors.XtraForm
    {
        public FreePrompt()
        {
            InitializeComponent();
            lblText.Text = "This function is only available in the full edition.";
        }
    }
}
