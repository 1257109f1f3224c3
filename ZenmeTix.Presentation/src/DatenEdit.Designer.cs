namespace ZenmeTix.Presentation
{
    partial class DatenEdit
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
            this.lblPerson = new DevExpress.XtraEditors.LabelControl();
            this.txtPerson = new DevExpress.XtraEditors.TextEdit();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.dateDate = new DevExpress.XtraEditors.DateEdit();
            this.lblSystolic = new DevExpress.XtraEditors.LabelControl();
            this.txtSystolic = new DevExpress.XtraEditors.TextEdit();
            this.lblDiastolic = new DevExpress.XtraEditors.LabelControl();
            this.txtDiastolic = new DevExpress.XtraEditors.TextEdit();
            this.lblPulse = new DevExpress.XtraEditors.LabelControl();
            this.txtPulse = new DevExpress.XtraEditors.TextEdit();
            this.lblNotes = new DevExpress.XtraEditors.LabelControl();
            this.memNotes = new DevExpress.XtraEditors.MemoEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.components = new System.ComponentModel.Container();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.SuspendLayout();
            // 
            // lblPerson
            // 
            this.lblPerson.Location = new System.Drawing.Point(12, 15);
            this.lblPerson.Size = new System.Drawing.Size(80, 20);
            this.lblPerson.Text = "Person:";
            this.lblPerson.Name = "lblPerson";
            // 
            // txtPerson
            // 
            this.txtPerson.Location = new System.Drawing.Point(100, 12);
            this.txtPerson.Size = new System.Drawing.Size(272, 20);
            this.txtPerson.Name = "txtPerson";
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(12, 45);
            this.lblDate.Size = new System.Drawing.Size(80, 20);
            this.lblDate.Text = "Date:";
            this.lblDate.Name = "lblDate";
            // 
            // dateDate
            // 
            this.dateDate.Location = new System.Drawing.Point(100, 42);
            this.dateDate.Size = new System.Drawing.Size(272, 20);
            this.dateDate.Name = "dateDate";
            // 
            // lblSystolic
            // 
            this.lblSystolic.Location = new System.Drawing.Point(12, 75);
            this.lblSystolic.Size = new System.Drawing.Size(80, 20);
            this.lblSystolic.Text = "Systolic:";
            this.lblSystolic.Name = "lblSystolic";
            // 
            // txtSystolic
            // 
            this.txtSystolic.Location = new System.Drawing.Point(100, 72);
            this.txtSystolic.Size = new System.Drawing.Size(272, 20);
            this.txtSystolic.Name = "txtSystolic";
            // 
            // lblDiastolic
            // 
            this.lblDiastolic.Location = new System.Drawing.Point(12, 105);
            this.lblDiastolic.Size = new System.Drawing.Size(80, 20);
            this.lblDiastolic.Text = "Diastolic:";
            this.lblDiastolic.Name = "lblDiastolic";
            // 
            // txtDiastolic
            // 
            this.txtDiastolic.Location = new System.Drawing.Point(100, 102);
            this.txtDiastolic.Size = new System.Drawing.Size(272, 20);
            this.txtDiastolic.Name = "txtDiastolic";
            // 
            // lblPulse
            // 
            this.lblPulse.Location = new System.Drawing.Point(12, 135);
            this.lblPulse.Size = new System.Drawing.Size(80, 20);
            this.lblPulse.Text = "Pulse:";
            this.lblPulse.Name = "lblPulse";
            // 
            // txtPulse
            // 
            this.txtPulse.Location = new System.Drawing.Point(100, 132);
            this.txtPulse.Size = new System.Drawing.Size(272, 20);
            this.txtPulse.Name = "txtPulse";
            // 
            // lblNotes
            // 
            this.lblNotes.Location = new System.Drawing.Point(12, 165);
            this.lblNotes.Size = new System.Drawing.Size(80, 20);
            this.lblNotes.Text = "Notes:";
            this.lblNotes.Name = "lblNotes";
            // 
            // memNotes
            // 
            this.memNotes.Location = new System.Drawing.Point(100, 162);
            this.memNotes.Size = new System.Drawing.Size(272, 60);
            this.memNotes.Name = "memNotes";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(216, 232);
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.Text = "&OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnOK.Name = "btnOK";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(297, 232);
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Name = "btnCancel";
            // 
            // DatenEdit
            // 
            this.Controls.Add(this.lblPerson);
            this.Controls.Add(this.txtPerson);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.dateDate);
            this.Controls.Add(this.lblSystolic);
            this.Controls.Add(this.txtSystolic);
            this.Controls.Add(this.lblDiastolic);
            this.Controls.Add(this.txtDiastolic);
            this.Controls.Add(this.lblPulse);
            this.Controls.Add(this.txtPulse);
            this.Controls.Add(this.lblNotes);
            this.Controls.Add(this.memNotes);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(404, 269);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Reading";
            this.Name = "DatenEdit";
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblPerson;
        public DevExpress.XtraEditors.TextEdit txtPerson;
        private DevExpress.XtraEditors.LabelControl lblDate;
        public DevExpress.XtraEditors.DateEdit dateDate;
        private DevExpress.XtraEditors.LabelControl lblSystolic;
        public DevExpress.XtraEditors.TextEdit txtSystolic;
        private DevExpress.XtraEditors.LabelControl lblDiastolic;
        public DevExpress.XtraEditors.TextEdit txtDiastolic;
        private DevExpress.XtraEditors.LabelControl lblPulse;
        public DevExpress.XtraEditors.TextEdit txtPulse;
        private DevExpress.XtraEditors.LabelControl lblNotes;
        public DevExpress.XtraEditors.MemoEdit memNotes;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        public DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
    }
}
