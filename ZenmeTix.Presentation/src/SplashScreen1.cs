/*
 * Splash screen whose label shows the program name and version from the shared globals, separated
 * by a space.
 */
namespace ZenmeTix.Presentation
{
    /// <summary>
    /// Startbild
    /// </summary>
    public partial class SplashScreen1 : DevExpress.XtraSplashScreen.SplashScreen
    {
        public SplashScreen1()
        {
            InitializeComponent();
            lblText.Text = string.Format("{0} {1}", ZenmeTix.Common.Globals.strProgramname, ZenmeTix.Common.Globals.strVersion);
        }
    }
}
