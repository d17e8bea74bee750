/*
 * A resizable message window that shows caller-supplied text in a read-only rich text box above an
 * OK button that closes it. On each resize it first enforces a minimum size, then stretches the
 * text panel and box to fill the client area and recenters the button.
 */
using System;
using System.IO.Ports;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;

namespace BRITETO.Printer
{
    public partial class FormMsgBox : Form
    {
        public int MinHeight;
        public int MinWidth;

        public FormMsgBox()
        {
            InitializeComponent();
            this.Text = "";
            MinHeight = 113;
            MinWidth = 396;
        }

        private void FormMsgBox_Resize(object sender, EventArgs e)
        {
            Rectangle _tmpVRect;
            _tmpVRect = this.ClientRectangle;
            if(_tmpVRect.Width<MinWidth)
            {
                this.Width = MinWidth;
            }
            _tmpVRect = this.ClientRectangle;
            if(_tmpVRect.Height<MinHeight)
            {
                this.Height = MinHeight;
            }
            // Keeps equal margins on both sides: with a client width of 407 and a left offset of
            // 3, the panel is 401 wide.
            pnlC.Width = this.ClientRectangle.Width - pnlC.Left* 2;
            // The text panel takes all client height except the button bar's, and the bar is then
            // placed directly below it.
            pnlC.Height = this.ClientRectangle.Height - pnlB.Height;
            pnlB.Top = pnlC.Top+pnlC.Height;
            pnlB.Width = this.ClientRectangle.Width - pnlB.Left * 2;
            richtxtbA.Width = pnlC.Width - richtxtbA.Left * 2;
            richtxtbA.Height = pnlC.Height - richtxtbA.Top*2;
            btnOk.Left = (this.ClientRectangle.Width - btnOk.Width) / 2;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        public void SetInfo(string tmpfInfo)
        {
            this.richtxtbA.Text = tmpfInfo;
        }
    }
}
