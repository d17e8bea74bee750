/*
 * Lets the user pick a date and sends it to the printer as its manufacture date, using one of
 * three encodings chosen by model. SetPrinter must be called before the setting button is clicked,
 * because the click handler uses both the printer and the PrinterGDS wrapper built there.
 */
using System;
using System.Windows.Forms;
using static JalnoTra.CurrentProvider;
using BRITETO.Printer;

namespace JalnoTra
{
    public class FormSetManufactureDate : Form
    {
        public FormSetManufactureDate()
        {
            InitializeComponent();
        }

        private BasePrinter printer;
        private PrinterGDS pg;

        public void SetPrinter(BasePrinter print)
        {
            printer = print;
            // The wrapper is built once per printer and is used only by the GDS branch of the
            // click handler.
            pg = new PrinterGDS(printer);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSetting_Click(object sender, EventArgs e)
        {
            try
            {
                if (!printer.IsPortOpen) printer.OpenPort();
                // The model name is wrapped in commas so it matches only a whole entry of the
                // comma-separated list, never part of a longer name.
                if (GlobalConst.IsGDS.Contains(',' + printer.ModelName + ','))
                {
                    pg.SetVal(PrinterGDS.PARA_sysdate, dtManufacture.Value.ToString("yyyyMMdd"));
                }
                else
                {
                    byte[] send;
                    if (GlobalConst.DeliPrinter_Date.Contains(',' + printer.ModelName + ','))
                    {
                        send = new byte[] { 0x5A, 0x5A, 0x5A, 0x54, 0x49, 0x4D, 0x45, 0x53, 0x45, 0x54, 0x20, 0x00, 0x00, 0x00, 0x0D, 0x0A };
                        // Bytes 11 to 13 of the template carry the date: the year as an offset
                        // from 2000, then month and day. For example, 2024-03-15 gives 24, 3, 15.
                        send[11] = (byte)(dtManufacture.Value.Year - 2000);
                        send[12] = (byte)dtManufacture.Value.Month;
                        send[13] = (byte)dtManufacture.Value.Day;

                    }
                    else
                    {
                        // Other models get a plain ASCII text command ending in CR LF, for example
                        // "ZZZSETDATE 20240315".
                        send = System.Text.Encoding.GetEncoding("ASCII").GetBytes("ZZZSETDATE " + dtManufacture.Value.ToString("yyyyMMdd") + "\r\n");
                    }
                    printer.WriteData(send, send.Length);
                }
                MessageBox.Show(MyResources.sendCodeSuccess);
            }
            catch (Exception ex)
            {

                ExceptionHandler.ProcessException(this, ex);
            }
            finally
            {
                // This runs on success and on failure, so the port is closed after each attempt,
                // even if it was already open before the click.
                printer.ClosePort();
            }
        }

        private void FormSetSecretKey_Load(object sender, EventArgs e)
        {
            // The picker starts at the current date and time; only the date parts are sent.
            dtManufacture.Value = DateTime.Now;
        }


        #region 窗体UI组件自动生成的代码，无需再处理

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSetting;
        private DateTimePicker dtManufacture;

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetManufactureDate));
            this.label1 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSetting = new System.Windows.Forms.Button();
            this.dtManufacture = new System.Windows.Forms.DateTimePicker();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSetting
            // 
            resources.ApplyResources(this.btnSetting, "btnSetting");
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.UseVisualStyleBackColor = true;
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // dtManufacture
            // 
            resources.ApplyResources(this.dtManufacture, "dtManufacture");
            this.dtManufacture.Name = "dtManufacture";
            // 
            // FormSetManufactureDate
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dtManufacture);
            this.Controls.Add(this.btnSetting);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetManufactureDate";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormSetSecretKey_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion

        #endregion
    }
}
