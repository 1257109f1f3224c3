using System;
using ZenmeTix.DataAdapter;

namespace ZenmeTix.Presentation
{
    /// <summary>
    /// Registrierung der freien Version
    /// </summary>
    public partial class FreeReg : DevExpress.XtraEditors.XtraForm
    {
        private SystemDA m_SystemDA = new SystemDA();

        public FreeReg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Liefert, ob die Registrierung gespeichert ist
        /// </summary>
        public bool GetFlag()
        {
            return m_SystemDA.IsFreeReg();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            m_SystemDA.UpdateFreeReg();
        }
    }
}
