/*
 * Static checks that read stored values through one shared JVInfoDA instance and one shared
 * JVInfoBE, and for certain values show a modal SWPrompt with a resource message, exiting the
 * process with code -1 unless the user answers OK. GetP branches on FIELD4 after LoadCP, and when
 * FIELD4 is zero it loads further data and runs the count check in GetUC. GetK acts only when
 * FIELD3 is -1, FIELD4 is 0 and LoadCK returns 1. The Check methods compare characters at fixed
 * positions of a string against Crypt results of Globals values.
 */
using System;
using System.Windows.Forms;
using ZenmeTix.BusinessEntities;
using ZenmeTix.DataAdapter;
using ZenmeTix.Common;

namespace ZenmeTix.Presentation
{
    internal class JVInfo
    {
        private static JVInfoDA _JVInfoDA = new JVInfoDA();
        private static JVInfoBE _infoBE = JVInfoBE.Create;

        /// <summary>
        /// Shared by every method; each method that shows a prompt first assigns a new instance to
        /// it, and GetF disposes it even when neither flag case shows it.
        /// </summary>
        public static SWPrompt fSWPrompt;
        public static void GetF()
        {
            string flag = _JVInfoDA.LoadCF();
            fSWPrompt = new SWPrompt();

            // Ordinal, case-sensitive comparison; a flag other than "1" or "2" shows nothing.
            if (0 == string.Compare(flag, "1", false))
            {
                fSWPrompt.lblText.Text = JVHelper.ResourceHandler.GetMessage("msg10001");
                if (DialogResult.OK != fSWPrompt.ShowDialog()) Environment.Exit(-1);
            }
            if (0 == string.Compare(flag, "2", false))
            {
                _JVInfoDA.SaveSF(2);
                fSWPrompt.lblText.Text = JVHelper.ResourceHandler.GetMessage("msg10002");
                if (DialogResult.OK != fSWPrompt.ShowDialog()) Environment.Exit(-1);
            }
            fSWPrompt.Dispose();
        }
        public static void GetP()
        {
            _JVInfoDA.LoadCP();
            // Read only after LoadCP. A value of 0 takes the else branch, -1 and 2 each show one
            // prompt, and any other non-zero value creates and disposes the prompt without showing
            // it.
            int starFlag = _infoBE.FIELD4;
            if (0 != starFlag)
            {
                fSWPrompt = new SWPrompt();
                if (-1 == starFlag)
                {
                    int day = _JVInfoDA.LoadCD();
                    if (-1 == day)
                    {
                        _JVInfoDA.SaveSF(1);
                        fSWPrompt.lblText.Text = JVHelper.ResourceHandler.GetMessage("msg10001");
                        if (DialogResult.OK != fSWPrompt.ShowDialog()) Environment.Exit(-1);
                    }
                    else
                    {
                        fSWPrompt.btnTest.Enabled = true;
                        // The number shown is 30 minus the loaded day, so a day of 12 shows 18;
                        // btnTest is enabled only while this dialog is open.
                        fSWPrompt.lblText.Text = JVHelper.ResourceHandler.GetMessage("msg10003", (30 - day).ToString());
                        if (DialogResult.OK != fSWPrompt.ShowDialog()) Environment.Exit(-1);
                        fSWPrompt.btnTest.Enabled = false;
                    }
                }
                if (2 == starFlag)
                {
                    _JVInfoDA.SaveSF(2);
                    fSWPrompt.lblText.Text = JVHelper.ResourceHandler.GetMessage("msg10002");
                    if (DialogResult.OK != fSWPrompt.ShowDialog()) Environment.Exit(-1);
                }
                fSWPrompt.Dispose();
            }
            else
            {
                _JVInfoDA.LoadCL();
                _JVInfoDA.LoadCN();
                GetUC();
            }
        }
        public static void GetUC()
        {
            int usrLen = _JVInfoDA.LoadUC();
            // A result of -1 skips the check entirely; otherwise the count is tested against the
            // limit tied to FIELD2.
            if (-1 != usrLen && (!cha(usrLen)))
            {
                fSWPrompt = new SWPrompt();
                fSWPrompt.lblText.Text = JVHelper.ResourceHandler.GetMessage("msg10006");
                if (DialogResult.OK != fSWPrompt.ShowDialog()) Environment.Exit(-1);
                fSWPrompt.Dispose();
            }
        }
        public static int GetUCCount()
        {
            int usrLen = _JVInfoDA.LoadUC();
            return usrLen;
        }
        public static void GetK()
        {
            // All three conditions must hold before the key is checked; if any fails, the method
            // returns without a prompt.
            if (_infoBE.FIELD3 != -1) return;
            if (_infoBE.FIELD4 != 0) return;
            if (_JVInfoDA.LoadCK() != 1) return;
            if (!CheckK())
            {
                fSWPrompt = new SWPrompt();
                _JVInfoDA.SaveSF(2);
                fSWPrompt.lblText.Text = JVHelper.ResourceHandler.GetMessage("msg10004");
                if (DialogResult.OK != fSWPrompt.ShowDialog()) Environment.Exit(-1);
                fSWPrompt.Dispose();
            }
            else
            {
                _JVInfoDA.SaveSF(0, 0);
                SetTOFF();
            }
        }
        private static bool cha(int t)
        {
            return cha(_infoBE.FIELD2, t);
        }
        /// <summary>
        /// Returns true when t is within the limit tied to the code: for example "OY" with t of 4
        /// gives true and 5 gives false. "3D" is true for any t, and an unlisted code gives false.
        /// </summary>
        private static bool cha(string f2, int t)
        {
            if (0 == string.Compare(f2, "BZ", false)) { return (t > 1) ? false : true; }
            if (0 == string.Compare(f2, "OY", false)) { return (t > 4) ? false : true; }
            if (0 == string.Compare(f2, "5E", false)) { return (t > 6) ? false : true; }
            if (0 == string.Compare(f2, "L7", false)) { return (t > 11) ? false : true; }
            if (0 == string.Compare(f2, "JV", false)) { return (t > 21) ? false : true; }
            return (f2 == "3D") ? true : false;
        }
        public static void SetTOFF()
        {
            _JVInfoDA.StopTr();
        }
        public static void SetTON()
        {
            _JVInfoDA.StartTr();
        }
        public static void SetL(string t)
        {
            _JVInfoDA.SaveSK(t);
        }
        public static bool CheckN(string t)
        {
            int conditionPoint = _JVInfoDA.LoadUC();
            if (-1 != conditionPoint)
            {
                // Requires t to have at least 21 characters, or Substring throws.
                bool isTrue = cha(t.Substring(19, 2), conditionPoint);
                return isTrue;
            }
            return false;
        }
        public static bool CheckP(string t)
        {
            // Compares five characters from index 5, so t needs at least 10 characters.
            return (0 == string.Compare(t.Substring(5, 5), ZenmeTix.Common.Common.Crypt(Globals.strPi, "256", false), false)) ? true : false;
        }
        public static bool CheckV(string t)
        {
            // Needs at least 13 characters in t.
            return (0 == string.Compare(t.Substring(12, 1), ZenmeTix.Common.Common.Crypt(Globals.strPv, "256", false), false)) ? true : false;
        }
        public static bool CheckK()
        {
            // The single characters at index 22 and index 24 of FIELD1 must both match, so FIELD1
            // needs at least 25 characters.
            return (0 == string.Compare(_infoBE.FIELD1.Substring(22, 1), ZenmeTix.Common.Common.Crypt(Globals.strK1, "256", false), false)
                && 0 == string.Compare(_infoBE.FIELD1.Substring(24, 1), ZenmeTix.Common.Common.Crypt(Globals.strK2, "256", false), false)) ? true : false;
        }
    }
}
