/*
 * Shows a fixed-size dialog whose label is filled after InitializeComponent with the program name
 * and version from Globals, such as "ZenmeTix 1.0".
 */
using System;

namespace ZenmeTix.Presentation
{
    /// <summary>
    /// Zeigt Programmname und Version
    /// </summary>
    public partial class About : DevExpress.XtraEditors.XtraForm
    {
        public About()
        {
            InitializeComponent();
            lblText.Text = String.Format("{0} {1}", ZenmeTix.Common.Globals.strProgramname, ZenmeTix.Common.Globals.strVersion);
        }
    }
}
