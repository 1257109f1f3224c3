/*
 * Checks for program updates by running an external updater from the program's folder, and on a
 * later click starts it again to install them. Form_Load shows a prepare state and clears the
 * shared flag blnUpdateAvailable. The status button then either runs a quick check, whose exit
 * code picks the display state, or, once the flag is true, starts the installer and ends the
 * program. The three Set methods only switch images, texts and the button caption, and read the
 * flag set just before them; the status picture takes its image from the hidden controls img0,
 * img2 or img3.
 */
namespace ZenmeTix.Presentation
{
    using System;
    using System.Diagnostics;
                             
    public partial class Update : DevExpress.XtraEditors.XtraForm
    {

        private System.ComponentModel.IContainer components = null;
                                            
        #region Constructor
                                      
        public Update()
        {
            InitializeComponent();
        }

        #endregion


        #region Private Methods

        /// <summary>
        /// Click handler for status button at the bottom of the dialog
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStatus_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The flag decides what the same button does: false runs a check, true installs.
                // After an error the flag is false again, so the next click repeats the check.
                if (!blnUpdateAvailable)
                {
                    SetUpdateCheckStartState();
                    using (Process p = new Process())
                    {
                        // The updater is taken from the program's own folder, not from the current
                        // working directory.
                        p.StartInfo.FileName = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(typeof(Update).Assembly.Location), "jvupdate.exe");
                        p.StartInfo.Arguments = "-quickcheck -justcheck -noerr";
                        p.StartInfo.UseShellExecute = false;
                        p.StartInfo.RedirectStandardOutput = true;
                        p.Start();
                        // The dialog keeps painting and responding while the check runs.
                        while (!p.WaitForExit(10))
                            System.Windows.Forms.Application.DoEvents();
                        // Only exit code 2 counts as an update, and 1 as an error. Code 0 and any
                        // other value, for example 5, fall through to the up-to-date view with the
                        // flag false.
                        switch (p.ExitCode)
                        {
                            case 0:      // No updates available
                                blnUpdateAvailable = false;
                                SetUpdateState();
                                break;
                            case 1:      // Errors happened
                                blnUpdateAvailable = false;
                                SetErrorState();
                                break;
                            case 2:      // updates available
                                blnUpdateAvailable = true;
                                SetUpdateState();
                                break;
                            default:     // No updates available
                                blnUpdateAvailable = false;
                                SetUpdateState();
                                break;
                        }
                    }
                }
                else
                {
                    // Install path: the updater is started without waiting for it. Leaving the
                    // using block only disposes the Process object; the started updater keeps
                    // running.
                    using (Process p = new Process())
                    {
                        p.StartInfo.FileName = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(typeof(Update).Assembly.Location), "jvupdate.exe");
                        p.StartInfo.Arguments = "-skipinfo";
                        p.StartInfo.UseShellExecute = false;
                        p.StartInfo.RedirectStandardOutput = true;
                        p.Start();
                    }
                    // Ends this whole process at once with exit code -1, so the dialog does not
                    // return a result to its caller.
                    Environment.Exit(-1);
                }
            }
            catch
            {
                // Any exception in either path, for example Start throwing because the updater
                // file is absent, lands here with the flag false, so a new click runs the check
                // again.
                blnUpdateAvailable = false;
                SetErrorState();
            }
        }

        /// <summary>
        /// Set user interface to start state
        /// </summary>
        private void SetUpdateCheckStartState()
        {
            // The loading image and the status image share one location, so one is hidden whenever
            // the other is shown.
            imgLoad.Visible = true;
            imgStatus.Visible = false;
            lblMessage.Text = ZenmeTix.Common.JVHelper.ResourceHandler.GetString("UpdateCheck");
            memInfos.Lines = new String[] { ZenmeTix.Common.JVHelper.ResourceHandler.GetString("UpdateCheckLongText") };
        }

        /// <summary>
        /// Set user interface depending on available or not available updates
        /// </summary>
        private void SetUpdateState()
        {
            // Reads the flag that btnStatus_Click sets just before this call.
            if (blnUpdateAvailable)
            {
                imgLoad.Visible = false;
                // img3's image is the one Form_Load also puts in the status picture.
                imgStatus.Image = img3.Image;
                imgStatus.Visible = true;
                lblMessage.Text = ZenmeTix.Common.JVHelper.ResourceHandler.GetString("UpdateAvailable");
                memInfos.Lines = new String[] { ZenmeTix.Common.JVHelper.ResourceHandler.GetString("UpdateAvailableLongText") };
                btnStatus.Text = ZenmeTix.Common.JVHelper.ResourceHandler.GetString("UpdateNowButton");
            }
            else
            {
                imgLoad.Visible = false;
                imgStatus.Image = img2.Image;
                imgStatus.Visible = true;
                lblMessage.Text = ZenmeTix.Common.JVHelper.ResourceHandler.GetString("AlreadyUpToDate");
                memInfos.Text = ZenmeTix.Common.JVHelper.ResourceHandler.GetString("AlreadyUpToDateLongText");
                // The status button is hidden here and no method in this class shows it again, so
                // only Cancel is left to close the dialog.
                btnStatus.Visible = false;
            }
        }

        /// <summary>
        /// Set user interface to error state
        /// </summary>
        private void SetErrorState()
        {
            imgLoad.Visible = false;
            // img0's image marks the error state.
            imgStatus.Image = img0.Image;
            imgStatus.Visible = true;
            lblMessage.Text = ZenmeTix.Common.JVHelper.ResourceHandler.GetString("UpdateError");
            memInfos.Lines = new String[] { ZenmeTix.Common.JVHelper.ResourceHandler.GetString("UpdateErrorLongText") };
            // The next click runs the check again
            btnStatus.Text = ZenmeTix.Common.JVHelper.ResourceHandler.GetString("UpdatePrepareButton");
        }

        #endregion

        /// <summary>
        /// Init Form State
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form_Load(object sender, System.EventArgs e)
        {
            blnFinished = false;
            // Cleared so that the first click of the status button runs a check rather than an
            // install.
            blnUpdateAvailable = false;

            imgLoad.Visible = false;
            // The status picture is visible from the start, so this image shows before any check
            // has run.
            imgStatus.Image = img3.Image;
            lblMessage.Text = ZenmeTix.Common.JVHelper.ResourceHandler.GetString("UpdatePrepare");
            btnStatus.Text = ZenmeTix.Common.JVHelper.ResourceHandler.GetString("UpdatePrepareButton");
            memInfos.Lines = new String[] { ZenmeTix.Common.JVHelper.ResourceHandler.GetString("UpdatePrepareLongText") };
        }
    }
}
