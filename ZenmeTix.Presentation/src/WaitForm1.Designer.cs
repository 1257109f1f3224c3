namespace ZenmeTix.Presentation
{
    partial class WaitForm1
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
            this.lblText = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // lblText
            // 
            this.lblText.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.lblText.Location = new System.Drawing.Point(20, 30);
            this.lblText.Size = new System.Drawing.Size(260, 40);
            this.lblText.Name = "lblText";
            // 
            // WaitForm1
            // 
            this.ClientSize = new System.Drawing.Size(300, 100);
            this.Controls.Add(this.lblText);
            this.Name = "WaitForm1";
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblText;
    }
}
