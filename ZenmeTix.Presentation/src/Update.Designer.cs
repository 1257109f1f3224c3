namespace ZenmeTix.Presentation

{
    using System;
    
    public partial class Update
    {
        private global::DevExpress.XtraEditors.PanelControl panelControl2;
        private global::DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private global::DevExpress.XtraEditors.LabelControl lblMessageType;
        private global::DevExpress.XtraEditors.SimpleButton btnStatus;
        private global::DevExpress.XtraEditors.LabelControl lblMessage;
        private global::DevExpress.XtraEditors.PictureEdit imgLoad;
        private global::DevExpress.XtraEditors.PictureEdit imgStatus;
        private global::DevExpress.XtraEditors.PictureEdit img0;
        private global::DevExpress.XtraEditors.PictureEdit img2;
        private global::DevExpress.XtraEditors.PictureEdit img3;
        private global::DevExpress.XtraEditors.SimpleButton btnCancel;
        private global::DevExpress.XtraEditors.MemoEdit memInfos;
        private bool blnFinished;
        private bool blnUpdateAvailable;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Update));
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.lblMessageType = new DevExpress.XtraEditors.LabelControl();
            this.btnStatus = new DevExpress.XtraEditors.SimpleButton();
            this.lblMessage = new DevExpress.XtraEditors.LabelControl();
            this.imgLoad = new DevExpress.XtraEditors.PictureEdit();
            this.imgStatus = new DevExpress.XtraEditors.PictureEdit();
            this.img0 = new DevExpress.XtraEditors.PictureEdit();
            this.img2 = new DevExpress.XtraEditors.PictureEdit();
            this.img3 = new DevExpress.XtraEditors.PictureEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.memInfos = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLoad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.img0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.img2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.img3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memInfos.Properties)).BeginInit();
            this.SuspendLayout();

            this.panelControl2.Appearance.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.panelControl2.Appearance.BackColor2 = System.Drawing.SystemColors.ActiveCaption;
            this.panelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.Appearance.Options.UseForeColor = true;
            this.panelControl2.Controls.Add(this.pictureEdit1);
            this.panelControl2.Controls.Add(this.lblMessageType);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(572, 43);
            this.panelControl2.TabIndex = 6;

            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(529, 6);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(32, 32);
            this.pictureEdit1.TabIndex = 2;

            this.lblMessageType.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblMessageType.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblMessageType.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblMessageType.Location = new System.Drawing.Point(12, 12);
            this.lblMessageType.Name = "lblMessageType";
            this.lblMessageType.Size = new System.Drawing.Size(314, 18);
            this.lblMessageType.TabIndex = 1;
            this.lblMessageType.Text = "Check for new updates";

            this.btnStatus.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnStatus.Appearance.Options.UseFont = true;
            this.btnStatus.Location = new System.Drawing.Point(13, 281);
            this.btnStatus.Name = "btnStatus";
            this.btnStatus.Size = new System.Drawing.Size(403, 41);
            this.btnStatus.TabIndex = 8;
            this.btnStatus.Click += new System.EventHandler(this.btnStatus_Click);

            this.lblMessage.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblMessage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblMessage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblMessage.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblMessage.Location = new System.Drawing.Point(67, 66);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(475, 47);
            this.lblMessage.TabIndex = 9;

            this.imgLoad.EditValue = ((object)(resources.GetObject("imgLoad.EditValue")));
            this.imgLoad.Location = new System.Drawing.Point(13, 65);
            this.imgLoad.Name = "imgLoad";
            this.imgLoad.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.imgLoad.Properties.Appearance.Options.UseBackColor = true;
            this.imgLoad.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.imgLoad.Size = new System.Drawing.Size(48, 48);
            this.imgLoad.TabIndex = 11;
            this.imgLoad.Visible = false;

            this.imgStatus.EditValue = ((object)(resources.GetObject("imgStatus.EditValue")));
            this.imgStatus.Location = new System.Drawing.Point(13, 65);
            this.imgStatus.Name = "imgStatus";
            this.imgStatus.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.imgStatus.Properties.Appearance.Options.UseBackColor = true;
            this.imgStatus.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.imgStatus.Properties.ErrorImage = null;
            this.imgStatus.Properties.InitialImage = null;
            this.imgStatus.Size = new System.Drawing.Size(48, 48);
            this.imgStatus.TabIndex = 12;

            this.img0.EditValue = ((object)(resources.GetObject("img0.EditValue")));
            this.img0.Location = new System.Drawing.Point(182, 36);
            this.img0.Name = "img0";
            this.img0.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.img0.Properties.Appearance.Options.UseBackColor = true;
            this.img0.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.img0.Size = new System.Drawing.Size(48, 48);
            this.img0.TabIndex = 14;
            this.img0.Visible = false;

            this.img2.EditValue = ((object)(resources.GetObject("img2.EditValue")));
            this.img2.Location = new System.Drawing.Point(226, 36);
            this.img2.Name = "img2";
            this.img2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.img2.Properties.Appearance.Options.UseBackColor = true;
            this.img2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.img2.Size = new System.Drawing.Size(48, 48);
            this.img2.TabIndex = 16;
            this.img2.Visible = false;

            this.img3.EditValue = ((object)(resources.GetObject("img3.EditValue")));
            this.img3.Location = new System.Drawing.Point(269, 36);
            this.img3.Name = "img3";
            this.img3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.img3.Properties.Appearance.Options.UseBackColor = true;
            this.img3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.img3.Size = new System.Drawing.Size(48, 48);
            this.img3.TabIndex = 17;
            this.img3.Visible = false;

            this.btnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(422, 281);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(138, 41);
            this.btnCancel.TabIndex = 20;
            this.btnCancel.Text = "Cancel";

            this.memInfos.EditValue = "";
            this.memInfos.Location = new System.Drawing.Point(12, 120);
            this.memInfos.Name = "memInfos";
            this.memInfos.Properties.ReadOnly = true;
            this.memInfos.Size = new System.Drawing.Size(548, 155);
            this.memInfos.TabIndex = 21;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(572, 331);
            this.Controls.Add(this.memInfos);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.img3);
            this.Controls.Add(this.img2);
            this.Controls.Add(this.img0);
            this.Controls.Add(this.imgLoad);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnStatus);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.imgStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Update";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Update check";
            this.Load += new System.EventHandler(this.Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLoad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.img0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.img2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.img3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memInfos.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
