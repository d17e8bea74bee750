/*
 * Fixed-size modal window with one printer list control and an OK button that closes it;
 * ucPrinterConfigList opens it with ShowDialog and reloads its table once it closes.
 */
using System;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.ProvideBase;
using BRITETO.EntLib.Ports;

namespace BRITETO.ControlsInfo.Res
{
    public partial class FormPrinterPortManage : Form
    {
        private bool blnCanCheckConnected = true;
        public FormPrinterPortManage()
        {
            InitializeComponent();
        }

        public bool CanCheckConnected
        {
            set
            {
                this.blnCanCheckConnected = value;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
