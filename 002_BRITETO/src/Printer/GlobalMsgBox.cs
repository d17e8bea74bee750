/*
 * Static helpers that show a message in a modal FormMsgBox sized by the caller, with defaults
 * matching the form's minimum size.
 */
using System.IO.Ports;
using System.Windows.Forms;
using System.Net.Sockets;

namespace BRITETO.Printer
{
    public class GlobalMsgBox
    {
        public static void ShowTheMsg(string tmpf_MsgStr, int tmpf_H = 113, int tmpf_W = 396)
        {
            FormMsgBox fmb = new FormMsgBox();
            fmb.SetInfo(tmpf_MsgStr);
            fmb.Width = tmpf_W;
            fmb.Height = tmpf_H;
            // ShowDialog blocks until the user closes the window.
            fmb.ShowDialog();
        }

        public static FormMsgBox GMsgBoxForm = new FormMsgBox();
        /// <summary>
        /// Closes the previously stored window, then replaces it with a new one kept in
        /// GMsgBoxForm.
        /// </summary>
        public static void ShowGMsgBoxForm(string tmpf_MsgStr, int tmpf_H = 113, int tmpf_W = 396)
        {
            if (GMsgBoxForm != null)
                GMsgBoxForm.Close();
            GMsgBoxForm = new FormMsgBox();
            GMsgBoxForm.Width = tmpf_W;
            GMsgBoxForm.Height = tmpf_H;
            GMsgBoxForm.SetInfo(tmpf_MsgStr);
            GMsgBoxForm.ShowDialog();
        }
    }
}
