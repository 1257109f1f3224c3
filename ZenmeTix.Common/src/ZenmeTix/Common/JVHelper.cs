using System.Windows.Forms;

namespace ZenmeTix.Common
{
    /// <summary>
    /// Art der Meldung; die Zahlen sind die von ZenmeTixMessage.SetForm
    /// </summary>
    public enum MessageDialogType
    {
        Warning = 1,
        Error = 2,
        Question = 3,
        Information = 4
    }

    /// <summary>
    /// Schaltflächen der Meldung; die Zahlen sind die von ZenmeTixMessage.SetForm
    /// </summary>
    public enum MessageDialogButtons
    {
        OK = 1,
        OKCancel = 2,
        Yes = 3,
        YesNo = 4
    }

    /// <summary>
    /// Zugriff auf die Ressourcen und die Meldungen des Programms
    /// </summary>
    public class JVHelper
    {
        public static ResourceHandler ResourceHandler = new ResourceHandler(typeof(JVHelper), "Common.Resources");

        /// <summary>
        /// Zeigt eine Meldung an; Yes liefert OK und No liefert Cancel
        /// </summary>
        public static DialogResult ShowMessageDialog(string strText, MessageDialogType type, MessageDialogButtons buttons)
        {
            using (ZenmeTixMessage message = new ZenmeTixMessage(strText, (int)type, (int)buttons))
            {
                return message.ShowDialog();
            }
        }
    }
}
