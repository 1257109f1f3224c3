namespace ZenmeTix.Presentation
{
    partial class Settings
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.chkWarnOnDelete = new System.Windows.Forms.CheckBox();
            this.chkAutomaticUpdateCheck = new System.Windows.Forms.CheckBox();
            this.lblIntervall = new DevExpress.XtraEditors.LabelControl();
            this.txtUpdateCheckDayIntervall = new DevExpress.XtraEditors.TextEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.components = new System.ComponentModel.Container();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.SuspendLayout();
            // 
            // chkWarnOnDelete
            // 
            this.chkWarnOnDelete.Location = new System.Drawing.Point(12, 12);
            this.chkWarnOnDelete.Size = new System.Drawing.Size(360, 20);
            this.chkWarnOnDelete.Text = "Ask before a reading is deleted";
            this.chkWarnOnDelete.Name = "chkWarnOnDelete";
            // 
            // chkAutomaticUpdateCheck
            // 
            this.chkAutomaticUpdateCheck.Location = new System.Drawing.Point(12, 40);
            this.chkAutomaticUpdateCheck.Size = new System.Drawing.Size(360, 20);
            this.chkAutomaticUpdateCheck.Text = "Check for updates automatically";
            this.chkAutomaticUpdateCheck.Name = "chkAutomaticUpdateCheck";
            // 
            // lblIntervall
            // 
            this.lblIntervall.Location = new System.Drawing.Point(12, 71);
            this.lblIntervall.Size = new System.Drawing.Size(200, 20);
            this.lblIntervall.Text = "Days between update checks:";
            this.lblIntervall.Name = "lblIntervall";
            // 
            // txtUpdateCheckDayIntervall
            // 
            this.txtUpdateCheckDayIntervall.Location = new System.Drawing.Point(220, 68);
            this.txtUpdateCheckDayIntervall.Size = new System.Drawing.Size(60, 20);
            this.txtUpdateCheckDayIntervall.Name = "txtUpdateCheckDayIntervall";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(216, 108);
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.Text = "&OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnOK.Name = "btnOK";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(297, 108);
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Name = "btnCancel";
            // 
            // Settings
            // 
            this.Controls.Add(this.chkWarnOnDelete);
            this.Controls.Add(this.chkAutomaticUpdateCheck);
            this.Controls.Add(this.lblIntervall);
            this.Controls.Add(this.txtUpdateCheckDayIntervall);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 145);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Settings";
            this.Name = "Settings";
            this.ResumeLayout(false);
        }

        #endregion

        public System.Windows.Forms.CheckBox chkWarnOnDelete;
        public System.Windows.Forms.CheckBox chkAutomaticUpdateCheck;
        private DevExpress.XtraEditors.LabelControl lblIntervall;
        public DevExpress.XtraEditors.TextEdit txtUpdateCheckDayIntervall;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
    }
}
