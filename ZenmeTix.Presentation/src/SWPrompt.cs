using System;

namespace ZenmeTix.Presentation
{
    /// <summary>
    /// Hinweis zur Lizenz, Text von JVInfo
    /// </summary>
    public partial class SWPrompt : DevExpress.XtraEditors.XtraForm
    {
        public SWPrompt()
        {
            InitializeComponent();
            lblText.Text = "";
        }
    }
}
