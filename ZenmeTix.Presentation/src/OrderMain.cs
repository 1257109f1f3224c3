/*
 * Shows a message telling the user where the full edition can be ordered, using
 * Globals.strInternetseite.
 */
using System;

namespace ZenmeTix.Presentation
{
    /// <summary>
    /// Bestellung der Vollversion
    /// </summary>
    public partial class OrderMain : DevExpress.XtraEditors.XtraForm
    {
        public OrderMain()
        {
            InitializeComponent();
            lblText.Text = "The full edition can be ordered at " + ZenmeTix.Common.Globals.strInternetseite;
        }
    }
}
