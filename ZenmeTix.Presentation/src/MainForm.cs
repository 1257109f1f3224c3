/*
 * The application's main ribbon window, plus a localizer that translates skin captions. The
 * constructor runs the startup steps in order: it creates the controls, checks directories and the
 * database, demands a free registration, restores the saved skin and window bounds, and may run an
 * update check. Exit paths stop the process there. Shown and Activated then open the data view
 * once. OpenForm docks that view's panel into mainPanel and moves its ribbon groups into the
 * current and print pages. Closing saves the window bounds and state into the shared settings
 * object.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;
using System.IO.Pipes;

using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Localization;
using DevExpress.XtraEditors;
using DevExpress.Skins;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraSplashScreen;

using ZenmeTix.DataAdapter;
using ZenmeTix.BusinessEntities;
using ZenmeTix.Common;

namespace ZenmeTix.Presentation
{
    public partial class MainForm : RibbonForm
    {
        /// <summary>
        /// Data access used to check the registration and to load and save the global settings.
        /// </summary>
        public SystemDA m_SystemDA = new SystemDA();

        /// <summary>
        /// Replaced in the constructor by the loaded settings. Skin, bounds, window state and
        /// update-check date are written here, and FormClosing saves them. The same object is
        /// handed to Daten and Settings.
        /// </summary>
        public SystemSettingsBE m_SystemSettingsBE = new SystemSettingsBE();

        private SystemSettingsXML m_SystemSettingsXML = new SystemSettingsXML();
        private InitDBDA _initDBDA = new InitDBDA();

        /// <summary>
        /// Child forms. fDaten is kept between OpenForm calls so it can be reused; the dialog
        /// fields are recreated on each click.
        /// </summary>
        public Daten fDaten;
        public About fAbout;
        public OrderMain fOrderMain;
        public Register fRegister;
        public FreePrompt fFreePrompt;
        public FreePromptEnde fFreePromptEnde;
        public FreeReg fFreeReg;
        public Settings fSettings;
        public Update fUpdate;

        /// <summary>
        /// One Process object serves every click on the internet button.
        /// </summary>
        private Process p = new Process();

        public MainForm()
        {
            // The splash screen covers only the creation of the controls; it is closed before any
            // check or dialog can appear.
            SplashScreenManager.ShowForm(typeof(SplashScreen1));

            // Activated events raised before Shown do nothing while this is false.
            _FirstStart = false;

            InitializeComponent();

            SplashScreenManager.CloseForm();

            Common.Common.CheckDirectories();

            // If the database check fails, the message names the database file on its own line and
            // the process exits with code -1.
            if (!DataAdapter.Common.CheckDatabase())
            {
                JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg10008", new Object[] { String.Format("\r\n{0}\r\n", ZenmeTix.Common.Globals.strDbFile) }), MessageDialogType.Error, MessageDialogButtons.OK);
                Environment.Exit(-1);
            }

            // An unregistered copy must complete the FreeReg dialog with OK and a true flag. Any
            // other outcome shows msg10004 and exits with -1.
            if (!m_SystemDA.IsFreeReg())
            {
                fFreeReg = new FreeReg();
                fFreeReg.ShowDialog();
                if (fFreeReg.DialogResult == DialogResult.OK)
                {
                    if (!fFreeReg.GetFlag())
                    {
                        JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg10004"), MessageDialogType.Error, MessageDialogButtons.OK);
                        Environment.Exit(-1);
                    }
                }
                else
                {
                    JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg10004"), MessageDialogType.Error, MessageDialogButtons.OK);
                    Environment.Exit(-1);
                }
            }

            // Initialize a skin gallery
            InitSkinGallery();

            // The gallery is built before the saved skin is applied, so the applied skin is the
            // one shown in it.
            m_SystemSettingsBE = m_SystemDA.LoadGlobalSettings();
            UserLookAndFeel.Default.SetSkinStyle(m_SystemSettingsBE.SetGenerell.LetzterSkin);

            // The position is restored as stored, without checking whether it lies on a visible
            // screen.
            Location = new Point(m_SystemSettingsBE.SetGenerell.LocationX, m_SystemSettingsBE.SetGenerell.LocationY);

            // The stored size is used only when both values are positive; a stored 0 keeps the
            // designer size.
            if ((m_SystemSettingsBE.SetGenerell.SizeWidth > 0) && (m_SystemSettingsBE.SetGenerell.SizeHeight > 0))
            {
                Size = new Size(m_SystemSettingsBE.SetGenerell.SizeWidth, m_SystemSettingsBE.SetGenerell.SizeHeight);
            }

            // Codes 0, 1 and 2 map to Normal, Minimized and Maximized, matching what FormClosing
            // writes. Any other value keeps the designer state.
            if (m_SystemSettingsBE.SetGenerell.WindowState == 0)
            {
                WindowState = FormWindowState.Normal;
            }
            else if (m_SystemSettingsBE.SetGenerell.WindowState == 1)
            {
                WindowState = FormWindowState.Minimized;
            }
            else if (m_SystemSettingsBE.SetGenerell.WindowState == 2)
            {
                WindowState = FormWindowState.Maximized;
            }

            // Automatische Updateprüfung, sobald das Intervall seit der letzten Prüfung vergangen ist
            if ((m_SystemSettingsBE.SetGenerell.AutomaticUpdateCheck == 1) && (DateTime.Now >= m_SystemSettingsBE.SetGenerell.LastUpdateCheck.AddDays(m_SystemSettingsBE.SetGenerell.UpdateCheckDayIntervall)))
            {
                // The date is stamped and saved before the dialog opens, so a check counts even if
                // the dialog is cancelled. Example: last check on the 1st with interval 7 runs
                // again from the 8th.
                m_SystemSettingsBE.SetGenerell.LastUpdateCheck = DateTime.Now;
                m_SystemDA.UpdateGlobalSettings(m_SystemSettingsBE);
                fUpdate = new Update();
                fUpdate.ShowDialog();
            }

            SetFormText();
        }

        public void SetFormText()
        {
            // The title is program name and version, separated by one space.
            this.Text = String.Format("{0} {1}", ZenmeTix.Common.Globals.strProgramname, ZenmeTix.Common.Globals.strVersion);
        }

        // Create a gallery
        void InitSkinGallery()
        {
            // The localizer must be active before SkinHelper fills the gallery, so that the skin
            // captions are translated.
            BarLocalizer.Active = new MyBarLocalizer();

            // Slots 1 and 4 of the skin icon collections from SkinCollectionHelper get the program
            // logo. This needs at least five icons and one image in imgLogo.
            ImageCollection skinIconsLarge = SkinCollectionHelper.SkinIconsLarge;
            skinIconsLarge.Images[1] = imgLogo.Images[0];
            skinIconsLarge.Images[4] = imgLogo.Images[0];

            ImageCollection skinIconsSmall = SkinCollectionHelper.SkinIconsSmall;
            skinIconsSmall.Images[1] = imgLogoSmall.Images[0];
            skinIconsSmall.Images[4] = imgLogoSmall.Images[0];

	        // Fills the skin gallery and also the application-button popup menu that the designer
	        // assigned to the ribbon.
	        DevExpress.XtraBars.Helpers.SkinHelper.InitSkinGallery(rgbiSkins, true);
	        DevExpress.XtraBars.Helpers.SkinHelper.InitSkinPopupMenu(popupMenu1);
        }

        /// <summary>
        /// A skin that fails to apply is ignored here. Its name is still stored, saved on close and
        /// tried again at the next start.
        /// </summary>
        void rgbiSkins_GalleryItemClick(object sender, GalleryItemClickEventArgs e)
        {
            try
            {
                UserLookAndFeel.Default.SetSkinStyle(e.Item.Tag.ToString());
            }
            catch
            {
            }
            m_SystemSettingsBE.SetGenerell.LetzterSkin = e.Item.Tag.ToString();
        }

        /// <summary>
        /// The drop-down is copied from the inline gallery. Hover images become the item images
        /// because hover is switched off, shown in two columns at 70 by 36.
        /// </summary>
        void rgbiSkins_GalleryInitDropDownGallery(object sender, InplaceGalleryEventArgs e)
        {
            e.PopupGallery.CreateFrom(rgbiSkins.Gallery);
            e.PopupGallery.AllowFilter = false;
            e.PopupGallery.ShowItemText = true;
            e.PopupGallery.ShowGroupCaption = true;
            e.PopupGallery.AllowHoverImages = false;
            foreach (GalleryItemGroup group in e.PopupGallery.Groups)
            {
                foreach (GalleryItem item in group.Items)
                {
                    item.Image = item.HoverImage;
                }
            }
            e.PopupGallery.ColumnCount = 2;
            e.PopupGallery.AutoSize = GallerySizeMode.Default;
            e.PopupGallery.ImageSize = new Size(70, 36);
        }

        /// <summary>
        /// Set by Shown and cleared by the next Activated run, so the startup view opens exactly
        /// once.
        /// </summary>
        public bool _FirstStart;

        private void MainForm_Shown(object sender, EventArgs e)
        {
            // Paints the form before the view loads. Activated is then called directly, so the
            // first open does not wait for a later activation.
            Refresh();
            _FirstStart = true;
            MainForm_Activated(sender, e);
        }

        private void MainForm_Activated(object sender, EventArgs e)
        {
            // Later activations return here without reloading anything.
            if (!_FirstStart)
                return;
            _FirstStart = false;
            // The view opens first. InitSettings then shows the settings page and the appearance
            // group that the designer hid.
            OpenForm("Blood pressure values");
            
            InitSettings();
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A minimized or maximized window stores its normal bounds
            Rectangle bounds = WindowState == FormWindowState.Normal ? Bounds : RestoreBounds;
            // These bounds are what the constructor restores at the next start.
            m_SystemSettingsBE.SetGenerell.LocationX = bounds.X;
            m_SystemSettingsBE.SetGenerell.LocationY = bounds.Y;
            m_SystemSettingsBE.SetGenerell.SizeHeight = bounds.Height;
            m_SystemSettingsBE.SetGenerell.SizeWidth = bounds.Width;
            // Same 0/1/2 codes the constructor reads.
            if (WindowState == FormWindowState.Normal)
            {
                m_SystemSettingsBE.SetGenerell.WindowState = 0;
            }
            else if (WindowState == FormWindowState.Minimized)
            {
                m_SystemSettingsBE.SetGenerell.WindowState = 1;
            }
            else if (WindowState == FormWindowState.Maximized)
            {
                m_SystemSettingsBE.SetGenerell.WindowState = 2;
            }
            // Settings are saved before the closing prompt appears; nothing here cancels the
            // close.
            m_SystemDA.UpdateGlobalSettings(m_SystemSettingsBE);

            fFreePromptEnde = new FreePromptEnde();
            fFreePromptEnde.ShowDialog();
        }

        #region Fensterverwaltung

        /// <summary>
        /// Only the name "Blood pressure values" builds a view. Any other name just clears the
        /// current page's groups and is recorded as LastForm.
        /// </summary>
        private void OpenForm(String fensterName)
        {
            try
            {
                // The wait form is always closed in the finally block, even after an error.
                splashScreenManagerWait.ShowWaitForm();

                barLabelView.Caption = "";

                // The settings and help pages are hidden while the view switches and shown again
                // below, also after an error.
                rpMainEinstellungen.Visible = false;
                rpMainHilfe.Visible = false;

                // Lets the hidden pages and the wait form repaint before the view is loaded.
                Application.DoEvents();
                // Removes the previous view's group from the current page before the new one is
                // added.
                rpgCurrentActive.Groups.Clear();

                if (String.Compare(fensterName, "Blood pressure values", false) == 0)
                {
                    // The first call builds Daten with this form and the shared settings. Later
                    // calls reuse it and reload its data through OpenDatasets.
                    if (fDaten == null)
                    {
                        fDaten = new Daten(this, m_SystemSettingsBE);
                    }
                    else
                    {
                        fDaten.OpenDatasets();
                    }
                    // Reparents the view's panel into mainPanel, so the child form's content is
                    // shown inside this window.
                    fDaten.MainPanel.Parent = mainPanel;
                    rpgCurrentActive.Groups.Add(fDaten.rpgDaten);
                    // PrintForms
                    rpgPrint.Groups.Add(fDaten.printPreviewRibbonPageGroup2);
                    rpgPrint.Groups.Add(fDaten.printPreviewRibbonPageGroup3);
                    rpgPrint.Groups.Add(fDaten.printPreviewRibbonPageGroup4);
                    rpgPrint.Groups.Add(fDaten.printPreviewRibbonPageGroup5);
                    rpgPrint.Groups.Add(fDaten.printPreviewRibbonPageGroup6);
                    rpgPrint.Groups.Add(fDaten.printPreviewRibbonPageGroup7);
                    rpgCurrentActive.Text = "Blood pressure values";
                    rpgPrint.Text="Print report";
                }

                // Reached only if no exception occurred before it.
                ZenmeTix.Common.Globals.LastForm = fensterName;
            }
            catch (Exception ex)
            {
                JVHelper.ShowMessageDialog(ex.Message, MessageDialogType.Error, MessageDialogButtons.OK);
            }
            finally
            {
                // Both pages come back whether the switch succeeded or failed.
                rpMainEinstellungen.Visible = true;
                rpMainHilfe.Visible = true;

                splashScreenManagerWait.CloseWaitForm();
            }
        }

        #endregion

        #region Ribbonfunktionen

        private void rbcMain_SelectedPageChanged(object sender, EventArgs e)
        {
            // Switching the ribbon page clears every status bar label.
            ClearStatusBar();
        }

        #endregion

        private void ClearStatusBar()
        {
            barLabelView.Caption = "";
            barFilterzustand.Caption = "";
            // An index of -1 removes the filter icon along with the text.
            barFilterzustand.ImageIndex = -1;
            barLabelClient.Caption = "";
            barLabelScheduler.Caption = "";
        }

        #region Helpfunktionen

        private void btnUeber_ItemClick(object sender, ItemClickEventArgs e)
        {
            fAbout = new About();
            fAbout.ShowDialog();            
        }

        private void btnInternet_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With shell execution, the address opens in the handler registered for it. The same
            // Process object is reused on each click. Mono's shell execution finds xdg-open but does
            // not start it, so there the address goes to xdg-open itself.
            p.StartInfo.FileName = ZenmeTix.Common.Globals.strInternetseite;
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                p.StartInfo.FileName = "xdg-open";
                p.StartInfo.Arguments = ZenmeTix.Common.Globals.strInternetseite;
            }
            p.Start();
        }

        private void btnHilfe_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the help file whose path is held in Globals.
            Help.ShowHelp(this, ZenmeTix.Common.Globals.strHelpfile);
        }

        private void btnOrder_ItemClick(object sender, ItemClickEventArgs e)
        {
            fOrderMain = new OrderMain();
            fOrderMain.ShowDialog();
        }

        private void btnInputRegistrationKey_ItemClick(object sender, ItemClickEventArgs e)
        {
            fRegister = new Register();
            DialogResult dR = fRegister.ShowDialog();
            // OK shows msg10013 as information. Any other result shows msg10004 as an error, the
            // same message used when the startup registration fails.
            JVHelper.ShowMessageDialog((dR == System.Windows.Forms.DialogResult.OK ? JVHelper.ResourceHandler.GetMessage("msg10013") : JVHelper.ResourceHandler.GetMessage("msg10004")), (dR == System.Windows.Forms.DialogResult.OK ? MessageDialogType.Information : MessageDialogType.Error), MessageDialogButtons.OK);
        }

        #endregion

        #region Funktionen für Einstellungen

        private void btnSettings_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Einstellungsform öffnen
            fSettings = new Settings(m_SystemSettingsBE, "", this, 0);
            // Receives the shared settings object and this form.
            fSettings.ShowDialog();
        }

        private void btnQuit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Goes through FormClosing, so the bounds are saved and the closing prompt appears.
            Close();
        }

        #endregion

        private void InitSettings()
        {
            rpMainEinstellungen.Visible = true;
            rpgAussehen.Visible = true;
        }

        #region Aktualisierung

        private void btnUpdates_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the same FreePrompt dialog as the Personen button.
            fFreePrompt = new FreePrompt();
            fFreePrompt.ShowDialog();
        }

        #endregion

        private void btnPersonen_ItemClick(object sender, ItemClickEventArgs e)
        {
            fFreePrompt = new FreePrompt();
            fFreePrompt.ShowDialog();
        }

        /// <summary>
        /// Replaces the English skin captions in the gallery with translations taken from
        /// resources.
        /// </summary>
        public class MyBarLocalizer : BarLocalizer
        {
            // Skin caption and resource key of its translation
            private static readonly String[,] skinNames = new String[,]
            {
                { "DevExpress Style", "DevExpressStyle" },
                { "Caramel", "Caramel" },
                { "Money Twins", "MoneyTwins" },
                { "Lilian", "Lilian" },
                { "The Asphalt World", "TheAsphaltWorld" },
                { "iMaginary", "iMaginary" },
                { "Black", "Black" },
                { "Blue", "Blue" },
                { "Office 2007 Blue", "Office2007Blue" },
                { "Office 2007 Black", "Office2007Black" },
                { "Office 2007 Silver", "Office2007Silver" },
                { "Office 2007 Green", "Office2007Green" },
                { "Office 2007 Pink", "Office2007Pink" },
                { "Office 2010 Blue", "Office2010Blue" },
                { "Office 2010 Black", "Office2010Black" },
                { "Office 2010 Silver", "Office2010Silver" },
                { "Coffee", "Coffee" },
                { "Liquid Sky", "LiquidSky" },
                { "London Liquid Sky", "LondonLiquidSky" },
                { "Glass Oceans", "GlassOceans" },
                { "Stardust", "Stardust" },
                { "Xmas (Blue)", "Xmas2008Blue" },
                { "Valentine", "Valentine" },
                { "McSkin", "McSkin" },
                { "Summer", "Summer2008" },
                { "Pumpkin", "Pumpkin" },
                { "Dark Side", "DarkSide" },
                { "Springtime", "Springtime" },
                { "Darkroom", "Darkroom" },
                { "Foggy", "Foggy" },
                { "High Contrast", "HighContrast" },
                { "Seven", "Seven" },
                { "Seven Classic", "SevenClassic" },
                { "Sharp", "Sharp" },
                { "Sharp Plus", "SharpPlus" },
                { "Whiteprint", "Whiteprint" },
                { "Blueprint", "Blueprint" },
                { "DevExpress Dark Style", "DevExpressDarkStyle" },
                { "VS2010", "VS2010" }
            };

            /// <summary>
            /// For SkinCaptions the base string is rewritten, and every other id passes through
            /// unchanged. Each caption enclosed in pipes on both sides is swapped. Example:
            /// "|Blue|" becomes "|" plus the resource string "Blue" plus "|". A skin not listed
            /// keeps its English caption.
            /// </summary>
            public override string GetLocalizedString(BarString id)
            {
                if (id == BarString.SkinCaptions)
                {
                    String captions = base.GetLocalizedString(id);
                    // GetLength(0) is the number of rows, one per skin.
                    for (int i = 0; i < skinNames.GetLength(0); i++)
                    {
                        captions = captions.Replace(String.Format("|{0}|", skinNames[i, 0]), String.Format("|{0}|", JVHelper.ResourceHandler.GetString(skinNames[i, 1])));
                    }
                    return captions;
                }
                return base.GetLocalizedString(id);
            }
        }
    }
}
