using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZenmeTix.Common
{
    /// <summary>
    /// Hiển thị thông tin thông báo cho người dùng theo định dạng ZenmeTix
    /// </summary>
    public partial class ZenmeTixMessage : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// This constructor never calls SetForm, so the text, image and buttons keep their designer
        /// values.
        /// </summary>
        public ZenmeTixMessage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Khởi tạo khi có tất cả thông số
        /// </summary>
        /// <param name="Text">Nội dung Message</param>
        /// <param name="JVMessageType">Loại hiển thị của Message</param>
        /// <param name="JVButtonType">Loại button hiển thị có trong Message</param>
        public ZenmeTixMessage(string Text, int JVMessageType, int JVButtonType)
        {
            _Text = Text;
            _JVMessageType = JVMessageType;
            _JVButtonType = JVButtonType;
            
            InitializeComponent();
            // SetForm reads controls that InitializeComponent creates, so it must run after it.
            // The fields it reads are plain values set above, so they may come first.
            SetForm();
        }

        /// <summary>
        /// Set lại giao diện của hộp thông báo theo yêu cầu
        /// </summary>
        private void SetForm()
        {
            // Both buttons start hidden, so a button type other than 1 to 4 shows no button at
            // all.
            btnOK.Visible = false;
            btnCancel.Visible = false;
            this.picMessage.Visible = true;

            this.lblMessage.Text = _Text;

            // A message type other than 1 to 4 leaves the designer's image and title in place.
            switch(_JVMessageType)
            {
                case 1:
                    this.picMessage.Image = imageCollection1.Images[0];     // Set Image Warning
                    lblMessageType.Text = JVHelper.ResourceHandler.GetString("Warning");
                    break;
                case 2:
                    this.picMessage.Image = imageCollection1.Images[1];     // Set Image Error
                    lblMessageType.Text = JVHelper.ResourceHandler.GetString("Error");
                    break;
                case 3:
                    this.picMessage.Image = imageCollection1.Images[2];        // Set Image Question
                    lblMessageType.Text = JVHelper.ResourceHandler.GetString("Question");
                    break;
                case 4:
                    this.picMessage.Image = imageCollection1.Images[3];        // Set Image Information
                    lblMessageType.Text = "Information";
                    break;
            }

            // Only the captions change here. Yes still returns DialogResult.OK and No returns
            // Cancel, so callers test OK or Cancel.
            switch (_JVButtonType)
            {
                case 1:
                    this.btnOK.Text = JVHelper.ResourceHandler.GetString("OK");
                    this.btnCancel.Visible = false;
                    this.btnOK.Visible = true;
                    break;
                case 2:
                    this.btnOK.Text = JVHelper.ResourceHandler.GetString("OK");
                    this.btnCancel.Text = JVHelper.ResourceHandler.GetString("Cancel");
                    this.btnOK.Visible = true;
                    this.btnCancel.Visible = true;
                    break;
                case 3:
                    this.btnOK.Text = JVHelper.ResourceHandler.GetString("Yes");
                    this.btnCancel.Visible = false;
                    this.btnOK.Visible = true;
                    break;
                case 4:
                    this.btnOK.Text = JVHelper.ResourceHandler.GetString("Yes");
                    this.btnCancel.Text = JVHelper.ResourceHandler.GetString("No");
                    this.btnOK.Visible = true;
                    this.btnCancel.Visible = true;
                    break;
            }
        }

    }
}
