namespace ZenmeTix.Presentation
{
    /// <summary>
    /// Wartehinweis beim Öffnen einer Ansicht
    /// </summary>
    public partial class WaitForm1 : DevExpress.XtraWaitForm.WaitForm
    {
        public WaitForm1()
        {
            InitializeComponent();
            lblText.Text = "Please wait ...";
        }
    }
}
