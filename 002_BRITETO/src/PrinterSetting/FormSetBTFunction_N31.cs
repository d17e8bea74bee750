/*
 * A dialog with two buttons that send commands to one printer. One reads the Bluetooth program
 * version, and the other resets the Bluetooth parameters and then the printer. The port is opened
 * only when it is closed and closed again afterward, so a connection the caller already holds
 * stays open.
 */
using BRITETO.Printer;
using PrinterConfigure = BRITETO.Printer.PrinterConfigure;
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace BRITETO.PrinterSetting
{
    public partial class FormSetBTFunction_N31 : Form
    {
        /// <summary>
        /// Both helpers wrap the same printer: pg runs actions and pGDS reads values.
        /// </summary>
        BasePrinter printer;
        PrinterGDS pg;
        Command_Key pGDS;
        #region 控件
        List<ControlPos> LtFControlPos = new List<ControlPos>();
        List<ControlPos> LtSControlPos = new List<ControlPos>();
        Button btnGetVer;
        Button btnRestorePara;
        #endregion
        public FormSetBTFunction_N31(BasePrinter pr)
        {
            InitializeComponent();
            printer = pr;
            pg = new PrinterGDS(pr);
            pGDS = new Command_Key(printer);
        }

        private void FormSetBTFunction_Load(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Both buttons share this handler, and sender picks the action. Errors are shown in a
        /// message box, not rethrown.
        /// </summary>
        private void Do(object sender, EventArgs e)
        {
            bool isOpen = printer.IsPortOpen;
            try
            {
                if (!isOpen )
                {
                    printer.OpenPort();
                }
                if (sender == btnGetVer)
                {
                    MessageBox.Show("蓝牙程序版本号:" + pGDS.GetVal((byte)1, Command_Key.PARA_bt_ver, 12));
                }
                else if (sender == btnRestorePara)
                {
                    // The parameter reset is confirmed before the printer reset is sent.
                    pg.DoActive(PrinterGDS.DO_bt_para_reset);
                    MessageBox.Show(PrinterConfigure.ResourceMine.SavingSettingOK);
                    pg.DoActive(PrinterGDS.DO_reset_printer);
                    MessageBox.Show(PrinterConfigure.ResourceMine.ivheus2f9);
                }
            }
            catch (Exception expt)
            {
                MessageBox.Show(expt.Message);
            }
            finally
            {
                // Only a port this call opened is closed, and only if it actually opened.
                if (!isOpen && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        
    }
}
