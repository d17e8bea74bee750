/*
 * Lets the user choose DFU or BIN when the printer gives no upgrade method. OK stores the matching
 * GlobalConstVar constant in Res_DownFirmwareType, sets Res_StateIsY and closes. Cancel closes
 * with both fields still false and empty, so the caller reads them once the dialog returns.
 */
using System;
using System.Windows.Forms;

namespace BRITETO.Printer
{
    /// <summary>
    /// 打印机未回答升级方式时, 由用户选择 DFU 或 BIN
    /// </summary>
    public partial class FormDownFirmwareSelType : Form
    {
        /// <summary>
        /// 用户按确定后为 true
        /// </summary>
        public bool Res_StateIsY = false;

        /// <summary>
        /// GlobalConstVar.CV_DownFirmware_001_DFU01 或 CV_DownFirmware_002_BIN01
        /// </summary>
        public string Res_DownFirmwareType = "";

        public FormDownFirmwareSelType()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // BIN is chosen only when its button is checked. Otherwise DFU is chosen, the option
            // the designer checks by default.
            Res_DownFirmwareType = rbtnBin.Checked ? GlobalConstVar.CV_DownFirmware_002_BIN01 : GlobalConstVar.CV_DownFirmware_001_DFU01;
            Res_StateIsY = true;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
