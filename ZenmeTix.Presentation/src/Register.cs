using System;
using System.Windows.Forms;

namespace ZenmeTix.Presentation
{
    /// <summary>
    /// Eingabe des Registrierungsschlüssels
    /// </summary>
    public partial class Register : DevExpress.XtraEditors.XtraForm
    {
        public Register()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Ein zu kurzer oder falscher Schlüssel schließt den Dialog mit Cancel, ein gültiger wird gespeichert
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            string strKey = txtKey.Text.Trim();
            if (strKey.Length >= 25 && JVInfo.CheckP(strKey) && JVInfo.CheckV(strKey) && JVInfo.CheckN(strKey))
            {
                JVInfo.SetL(strKey);
                DialogResult = DialogResult.OK;
            }
            else
            {
                DialogResult = DialogResult.Cancel;
            }
        }
    }
}
