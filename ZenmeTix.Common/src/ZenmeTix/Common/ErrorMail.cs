namespace ZenmeTix.Common
{
    /// <summary>
    /// Fragt Name und E-Mail-Adresse für den Fehlerbericht ab
    /// </summary>
    public partial class ErrorMail : DevExpress.XtraEditors.XtraForm
    {
        public ErrorMail()
        {
            InitializeComponent();
        }
    }
}
