/*
 * Shows a settings dialog for one printer: it reads the printer's settings into the controls when
 * the form loads, and writes the edited values back when Write is clicked. SetPrinter has to be
 * called before the form is shown, because the Load handler and the Write handler both use the
 * printer and the PrinterGDS wrapper it stores. Every read and write goes through P_GDS.GetVal and
 * SetVal with PrinterGDS parameter keys. After a successful write the dialog resets the printer,
 * closes the port and closes itself.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;
namespace BRITETO.PrinterSetting
{
    public class FormSetting_HD : Form
    {
        #region 成员变量

        /// <summary>
        /// Printer connection that the dialog opens and closes; it stays null until SetPrinter
        /// runs.
        /// </summary>
        private BasePrinter printer;

        public int WhichProtocol;
        public bool IsFactory;

        private int intSettingCount;

        private int iVersionValue;
        private int iPreventGluePaperVer;
        private int iCC;
        private int iCurPosi;
        private float DotPerMM;

        #endregion

        /// <summary>
        /// Parameter accessor built over the printer in SetPrinter; the read and write methods both
        /// depend on it.
        /// </summary>
        private PrinterGDS P_GDS;

        const int ESC_PROTOCOL = 0;
        const int TSPL_PROTOCOL = 1;
        const int STAR_PROTOCOL = 2;

        private System.ComponentModel.IContainer components;

        private GroupBox grpAutoFeedLabel;
        private RadioButton rdoAutoFeedLabelDisable;
        private RadioButton rdoAutoFeedLabelEnable;
        private Button btnWrite;
        private GroupBox groupBox7;
        private Button btnClose;
        private ComboBox cmbPaperType;
        private Label lblJudgePaperMode;
        private GroupBox gpbOther;
        private GroupBox gpbReprint;
        private RadioButton rdoReprintDisable;
        private RadioButton rdoReprintEnable;
        private GroupBox gpbEthernet;
        private ComboBox cmbDHCP;
        private Label label7;
        private Label label9;
        private TextBox txtSubnet4;
        private TextBox txtGateway4;
        private Label label13;
        private Label label14;
        private Label label10;
        private TextBox txtGateway3;
        private TextBox txtGateway2;
        private Label label12;
        private Label label16;
        private Label label17;
        private TextBox txtSubnet3;
        private TextBox txtSubnet2;
        private TextBox txtIP4;
        private Label label19;
        private TextBox txtIP1;
        private TextBox txtIP3;
        private TextBox txtIP2;
        private TextBox txtSubnet1;
        private TextBox txtGateway1;
        private Label label20;
        private Label label21;
        private Label label22;
        private Label labPort;
        private Label lblPrintSpeed;
        private ComboBox cmbPrintSpeed;
        private Label lblHeatAdjust;
        private ComboBox cmbHeatAdjust;
        private Label label8;
        private ComboBox cmbPrintDensity;
        private GroupBox groupBox2;
        private Label label5;
        private TextBox txtPassword;
        private Label label1;
        private Label label2;
        private TextBox txtBluetoothName;
        private Label label11;
        private Label label3;
        private ComboBox cmbProtocol;

        private byte[]
            dataReceived = new byte[256];
        private string PrinterName = "";

        public FormSetting_HD()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the printer and its model name and creates the parameter accessor, so call it
        /// before the form is shown.
        /// </summary>
        public void SetPrinter(BasePrinter print)
        {
            printer = print;
            PrinterName = printer.ModelName;
            P_GDS = new PrinterGDS(printer);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FormSetting_Load(object sender, EventArgs e)
        {
            ParaReadGDS();
        }
        /// <summary>
        /// Returns silently, leaving the designer defaults in place, if the port cannot be opened;
        /// the port is left open afterwards. Each stored text value is mapped back to a control
        /// state, and any value the code does not recognise falls to the last branch.
        /// </summary>
        private void ParaReadGDS()
        {
            printer.OpenPort();
            if (!printer.IsPortOpen)
            {
                return;
            }
            // Fills the speed list first so the speed text set near the end of this method has
            // items to match.
            printer.FillIPSToCombox(cmbPrintSpeed);

            string sTemp = P_GDS.GetVal(PrinterGDS.PARA_bt_mac);
            // The Bluetooth name and password are read only when a Bluetooth MAC value is
            // reported.
            if (sTemp != "")
            {
                txtBluetoothName.Text = P_GDS.GetVal(PrinterGDS.PARA_bt_name);
                txtPassword.Text = P_GDS.GetVal(PrinterGDS.PARA_bt_pwd);
            }

            // Only the exact value "none" counts as disabled; any other value checks Enable.
            if (P_GDS.GetVal(PrinterGDS.PARA_media_power_up) == "none")
            {
                rdoAutoFeedLabelDisable.Checked = true;
            }
            else
            {
                rdoAutoFeedLabelEnable.Checked = true;
            }
            // Only "on" checks Enable; any other value checks Disable.
            if (P_GDS.GetVal(PrinterGDS.PARA_reprint_after_error) == "on")
            {
                rdoReprintEnable.Checked = true;
            }
            else
            {
                rdoReprintDisable.Checked = true;
            }

            sTemp = P_GDS.GetVal(PrinterGDS.PARA_media_sensor);
            if (sTemp == "gap")
            {
                cmbPaperType.SelectedIndex = 0;
            }
            else if (sTemp == "black mark")
            {
                cmbPaperType.SelectedIndex = 1;
            }
            else
            {
                // Any sensor value other than "gap" or "black mark" selects the third paper type.
                cmbPaperType.SelectedIndex = 2;
            }

            cmbPrintDensity.Text = P_GDS.GetVal(PrinterGDS.PARA_density);

            // The value is upper-cased to match the DHCP list items. Selecting an item raises
            // SelectedIndexChanged, which enables or disables the address boxes.
            cmbDHCP.Text = P_GDS.GetVal(PrinterGDS.PARA_eth_dhcp).ToUpper();


            sTemp = P_GDS.GetVal(PrinterGDS.PARA_eth_ip);
            if (sTemp.Length >= 7)
            {
                string[] strIP = sTemp.Split('.');
                txtIP1.Text = strIP[0];
                txtIP2.Text = strIP[1];
                txtIP3.Text = strIP[2];
                txtIP4.Text = strIP[3];
            }

            sTemp = P_GDS.GetVal(PrinterGDS.PARA_eth_mask);
            if (sTemp.Length >= 7)
            {
                string[] strIP = sTemp.Split('.');
                txtSubnet1.Text = strIP[0];
                txtSubnet2.Text = strIP[1];
                txtSubnet3.Text = strIP[2];
                txtSubnet4.Text = strIP[3];
            }
            sTemp = P_GDS.GetVal(PrinterGDS.PARA_eth_gateway);
            if (sTemp.Length >= 7)
            {
                string[] strIP = sTemp.Split('.');
                txtGateway1.Text = strIP[0];
                txtGateway2.Text = strIP[1];
                txtGateway3.Text = strIP[2];
                txtGateway4.Text = strIP[3];
            }

            cmbHeatAdjust.Text = P_GDS.GetVal(PrinterGDS.PARA_heat_adj);
            cmbPrintSpeed.Text = P_GDS.GetVal(PrinterGDS.PARA_speed);

            sTemp = P_GDS.GetVal(PrinterGDS.PARA_ppl);
            // "tsc" and "tspl" are both shown as TSPL; other protocol names are shown upper-cased.
            sTemp = ((sTemp == "tsc") || (sTemp == "tspl")) ? "tspl" : sTemp;
            cmbProtocol.Text = sTemp.ToUpper();
        }

        private static byte[] writeByte = new byte[0x5];
        private void btnWrite_Click(object sender, EventArgs e)
        {
            // The password is checked for exactly four characters after trimming, and this happens
            // before the port is opened, so a bad length writes nothing.
            if (txtPassword.Text.Trim().Length != 4)
            {
                MessageBox.Show(ResourceMine.BTPWD4Len);
                return;
            }

            printer.OpenPort();
            if (!printer.IsPortOpen)
            {
                return;
            }

            P_GDS.SetVal(PrinterGDS.PARA_bt_name, txtBluetoothName.Text, false);
            P_GDS.SetVal(PrinterGDS.PARA_bt_pwd, txtPassword.Text, false);

            string sTemp;
            // Enabled auto feed is written as "calibation" and disabled as "none"; the read side
            // treats anything but "none" as enabled.
            if (rdoAutoFeedLabelEnable.Checked == false)
            {
                sTemp = "none";
            }
            else
            {
                sTemp = "calibation";
            }
            P_GDS.SetVal(PrinterGDS.PARA_media_power_up, sTemp);
            if (rdoReprintEnable.Checked == false)
            {
                sTemp = "off";
            }
            else
            {
                sTemp = "on";
            }
            P_GDS.SetVal(PrinterGDS.PARA_reprint_after_error, sTemp);
            // Index 0 writes "gap", index 1 writes "black mark", and any other index, including
            // -1, writes "continuous".
            if (cmbPaperType.SelectedIndex == 0)
            {
                sTemp = "gap";
            }
            else if (cmbPaperType.SelectedIndex == 1)
            {
                sTemp = "black mark";
            }
            else
            {
                sTemp = "continuous";
            }
            P_GDS.SetVal(PrinterGDS.PARA_media_sensor, sTemp);
            P_GDS.SetVal(PrinterGDS.PARA_density, cmbPrintDensity.Text);

            P_GDS.SetVal(PrinterGDS.PARA_eth_dhcp, cmbDHCP.Text.ToLower());

            // Static addresses are written only when the second DHCP item is selected. Each
            // address is written only if all four of its boxes are non-empty, so a partly filled
            // address keeps the printer's current value.
            if (cmbDHCP.SelectedIndex == 1)
            {
                if (txtIP1.Text != "" && txtIP2.Text != "" && txtIP3.Text != "" && txtIP4.Text != "")
                {
                    P_GDS.SetVal(PrinterGDS.PARA_eth_ip, txtIP1.Text + "." + txtIP2.Text + "." + txtIP3.Text + "." + txtIP4.Text);
                }
                if (txtSubnet1.Text != "" && txtSubnet2.Text != "" && txtSubnet3.Text != "" && txtSubnet4.Text != "")
                {
                    P_GDS.SetVal(PrinterGDS.PARA_eth_mask, txtSubnet1.Text + "." + txtSubnet2.Text + "." + txtSubnet3.Text + "." + txtSubnet4.Text);
                }
                if (txtGateway1.Text != "" && txtGateway2.Text != "" && txtGateway3.Text != "" && txtGateway4.Text != "")
                {
                    P_GDS.SetVal(PrinterGDS.PARA_eth_gateway, txtGateway1.Text + "." + txtGateway2.Text + "." + txtGateway3.Text + "." + txtGateway4.Text);
                }
            }
            P_GDS.SetVal(PrinterGDS.PARA_heat_adj, cmbHeatAdjust.Text);
            P_GDS.SetVal(PrinterGDS.PARA_speed, cmbPrintSpeed.Text);

            // TSPL is written as "tsc", and any other protocol text is written lower-cased; this
            // mirrors the mapping in ParaReadGDS.
            P_GDS.SetVal(PrinterGDS.PARA_ppl, cmbProtocol.Text == "TSPL" ? "tsc" : cmbProtocol.Text.ToLower());
            // The reset is issued after every value has been set. The port is then closed and the
            // dialog is dismissed.
            P_GDS.DoActive(PrinterGDS.DO_reset_printer);
            printer.ClosePort();
            Close();
        }

        /// <summary>
        /// check input value is or not illegal
        /// </summary>
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            // Digits pass through. Setting Handled to true drops the key, so only digits, '/' and
            // backspace reach the text box.
            if (e.KeyChar >= '0' && e.KeyChar <= '9')
            {
                //don't operate
            }
            else
            {
                //forbidden
                //delete is or not operate
                if (e.KeyChar == '/' || e.KeyChar == '\b')
                {
                    //don't operate
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        private void cmbDHCP_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 disables all twelve address boxes, and any other index enables them. The
            // read and write paths use the same index convention.
            bool isEnable = cmbDHCP.SelectedIndex != 0;

            txtIP1.Enabled = isEnable;
            txtIP2.Enabled = isEnable;
            txtIP3.Enabled = isEnable;
            txtIP4.Enabled = isEnable;

            txtSubnet1.Enabled = isEnable;
            txtSubnet2.Enabled = isEnable;
            txtSubnet3.Enabled = isEnable;
            txtSubnet4.Enabled = isEnable;

            txtGateway1.Enabled = isEnable;
            txtGateway2.Enabled = isEnable;
            txtGateway3.Enabled = isEnable;
            txtGateway4.Enabled = isEnable;
        }

        private void CheckImportNumber1(object sender, KeyPressEventArgs e)
        {
            // Same filter as CheckImportNumber, except that '.' is allowed instead of '/'. This
            // handler is attached to the password box's KeyPress event.
            if (e.KeyChar >= '0' && e.KeyChar <= '9')
            {
                //don't operate
            }
            else
            {
                //forbidden
                //delete is or not operate
                if (e.KeyChar == '.' || e.KeyChar == '\b')
                {
                    //don't operate
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Builds the controls and applies their text, position and list items from the form's
        /// resources. Both Enable radio buttons start checked until ParaReadGDS overrides them, and
        /// the Load, Click, KeyPress and DHCP selection handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_HD));
            this.grpAutoFeedLabel = new System.Windows.Forms.GroupBox();
            this.rdoAutoFeedLabelDisable = new System.Windows.Forms.RadioButton();
            this.rdoAutoFeedLabelEnable = new System.Windows.Forms.RadioButton();
            this.btnWrite = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtBluetoothName = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.gpbEthernet = new System.Windows.Forms.GroupBox();
            this.cmbDHCP = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtSubnet4 = new System.Windows.Forms.TextBox();
            this.txtGateway4 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtGateway3 = new System.Windows.Forms.TextBox();
            this.txtGateway2 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtSubnet3 = new System.Windows.Forms.TextBox();
            this.txtSubnet2 = new System.Windows.Forms.TextBox();
            this.txtIP4 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtIP1 = new System.Windows.Forms.TextBox();
            this.txtIP3 = new System.Windows.Forms.TextBox();
            this.txtIP2 = new System.Windows.Forms.TextBox();
            this.txtSubnet1 = new System.Windows.Forms.TextBox();
            this.txtGateway1 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.labPort = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.gpbOther = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbProtocol = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbPrintDensity = new System.Windows.Forms.ComboBox();
            this.lblPrintSpeed = new System.Windows.Forms.Label();
            this.cmbPrintSpeed = new System.Windows.Forms.ComboBox();
            this.lblHeatAdjust = new System.Windows.Forms.Label();
            this.cmbHeatAdjust = new System.Windows.Forms.ComboBox();
            this.lblJudgePaperMode = new System.Windows.Forms.Label();
            this.cmbPaperType = new System.Windows.Forms.ComboBox();
            this.gpbReprint = new System.Windows.Forms.GroupBox();
            this.rdoReprintDisable = new System.Windows.Forms.RadioButton();
            this.rdoReprintEnable = new System.Windows.Forms.RadioButton();
            this.grpAutoFeedLabel.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.gpbEthernet.SuspendLayout();
            this.gpbOther.SuspendLayout();
            this.gpbReprint.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAutoFeedLabel
            // 
            this.grpAutoFeedLabel.Controls.Add(this.rdoAutoFeedLabelDisable);
            this.grpAutoFeedLabel.Controls.Add(this.rdoAutoFeedLabelEnable);
            resources.ApplyResources(this.grpAutoFeedLabel, "grpAutoFeedLabel");
            this.grpAutoFeedLabel.Name = "grpAutoFeedLabel";
            this.grpAutoFeedLabel.TabStop = false;
            // 
            // rdoAutoFeedLabelDisable
            // 
            resources.ApplyResources(this.rdoAutoFeedLabelDisable, "rdoAutoFeedLabelDisable");
            this.rdoAutoFeedLabelDisable.Name = "rdoAutoFeedLabelDisable";
            this.rdoAutoFeedLabelDisable.UseVisualStyleBackColor = true;
            // 
            // rdoAutoFeedLabelEnable
            // 
            resources.ApplyResources(this.rdoAutoFeedLabelEnable, "rdoAutoFeedLabelEnable");
            this.rdoAutoFeedLabelEnable.Checked = true;
            this.rdoAutoFeedLabelEnable.Name = "rdoAutoFeedLabelEnable";
            this.rdoAutoFeedLabelEnable.TabStop = true;
            this.rdoAutoFeedLabelEnable.UseVisualStyleBackColor = true;
            // 
            // btnWrite
            // 
            resources.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.groupBox2);
            this.groupBox7.Controls.Add(this.gpbEthernet);
            this.groupBox7.Controls.Add(this.btnWrite);
            this.groupBox7.Controls.Add(this.btnClose);
            this.groupBox7.Controls.Add(this.gpbOther);
            this.groupBox7.Controls.Add(this.gpbReprint);
            this.groupBox7.Controls.Add(this.grpAutoFeedLabel);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.txtPassword);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.txtBluetoothName);
            this.groupBox2.Controls.Add(this.label11);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // txtPassword
            // 
            resources.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber1);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // txtBluetoothName
            // 
            resources.ApplyResources(this.txtBluetoothName, "txtBluetoothName");
            this.txtBluetoothName.Name = "txtBluetoothName";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // gpbEthernet
            // 
            this.gpbEthernet.Controls.Add(this.cmbDHCP);
            this.gpbEthernet.Controls.Add(this.label7);
            this.gpbEthernet.Controls.Add(this.label9);
            this.gpbEthernet.Controls.Add(this.txtSubnet4);
            this.gpbEthernet.Controls.Add(this.txtGateway4);
            this.gpbEthernet.Controls.Add(this.label13);
            this.gpbEthernet.Controls.Add(this.label14);
            this.gpbEthernet.Controls.Add(this.label10);
            this.gpbEthernet.Controls.Add(this.txtGateway3);
            this.gpbEthernet.Controls.Add(this.txtGateway2);
            this.gpbEthernet.Controls.Add(this.label12);
            this.gpbEthernet.Controls.Add(this.label16);
            this.gpbEthernet.Controls.Add(this.label17);
            this.gpbEthernet.Controls.Add(this.txtSubnet3);
            this.gpbEthernet.Controls.Add(this.txtSubnet2);
            this.gpbEthernet.Controls.Add(this.txtIP4);
            this.gpbEthernet.Controls.Add(this.label19);
            this.gpbEthernet.Controls.Add(this.txtIP1);
            this.gpbEthernet.Controls.Add(this.txtIP3);
            this.gpbEthernet.Controls.Add(this.txtIP2);
            this.gpbEthernet.Controls.Add(this.txtSubnet1);
            this.gpbEthernet.Controls.Add(this.txtGateway1);
            this.gpbEthernet.Controls.Add(this.label20);
            this.gpbEthernet.Controls.Add(this.label21);
            this.gpbEthernet.Controls.Add(this.label22);
            this.gpbEthernet.Controls.Add(this.labPort);
            resources.ApplyResources(this.gpbEthernet, "gpbEthernet");
            this.gpbEthernet.Name = "gpbEthernet";
            this.gpbEthernet.TabStop = false;
            // 
            // cmbDHCP
            // 
            this.cmbDHCP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDHCP.FormattingEnabled = true;
            this.cmbDHCP.Items.AddRange(new object[] {
            resources.GetString("cmbDHCP.Items"),
            resources.GetString("cmbDHCP.Items1")});
            resources.ApplyResources(this.cmbDHCP, "cmbDHCP");
            this.cmbDHCP.Name = "cmbDHCP";
            this.cmbDHCP.SelectedIndexChanged += new System.EventHandler(this.cmbDHCP_SelectedIndexChanged);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // txtSubnet4
            // 
            resources.ApplyResources(this.txtSubnet4, "txtSubnet4");
            this.txtSubnet4.Name = "txtSubnet4";
            // 
            // txtGateway4
            // 
            resources.ApplyResources(this.txtGateway4, "txtGateway4");
            this.txtGateway4.Name = "txtGateway4";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // txtGateway3
            // 
            resources.ApplyResources(this.txtGateway3, "txtGateway3");
            this.txtGateway3.Name = "txtGateway3";
            // 
            // txtGateway2
            // 
            resources.ApplyResources(this.txtGateway2, "txtGateway2");
            this.txtGateway2.Name = "txtGateway2";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // txtSubnet3
            // 
            resources.ApplyResources(this.txtSubnet3, "txtSubnet3");
            this.txtSubnet3.Name = "txtSubnet3";
            // 
            // txtSubnet2
            // 
            resources.ApplyResources(this.txtSubnet2, "txtSubnet2");
            this.txtSubnet2.Name = "txtSubnet2";
            // 
            // txtIP4
            // 
            resources.ApplyResources(this.txtIP4, "txtIP4");
            this.txtIP4.Name = "txtIP4";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // txtIP1
            // 
            resources.ApplyResources(this.txtIP1, "txtIP1");
            this.txtIP1.Name = "txtIP1";
            // 
            // txtIP3
            // 
            resources.ApplyResources(this.txtIP3, "txtIP3");
            this.txtIP3.Name = "txtIP3";
            // 
            // txtIP2
            // 
            resources.ApplyResources(this.txtIP2, "txtIP2");
            this.txtIP2.Name = "txtIP2";
            // 
            // txtSubnet1
            // 
            resources.ApplyResources(this.txtSubnet1, "txtSubnet1");
            this.txtSubnet1.Name = "txtSubnet1";
            // 
            // txtGateway1
            // 
            resources.ApplyResources(this.txtGateway1, "txtGateway1");
            this.txtGateway1.Name = "txtGateway1";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // labPort
            // 
            resources.ApplyResources(this.labPort, "labPort");
            this.labPort.Name = "labPort";
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // gpbOther
            // 
            this.gpbOther.Controls.Add(this.label3);
            this.gpbOther.Controls.Add(this.cmbProtocol);
            this.gpbOther.Controls.Add(this.label8);
            this.gpbOther.Controls.Add(this.cmbPrintDensity);
            this.gpbOther.Controls.Add(this.lblPrintSpeed);
            this.gpbOther.Controls.Add(this.cmbPrintSpeed);
            this.gpbOther.Controls.Add(this.lblHeatAdjust);
            this.gpbOther.Controls.Add(this.cmbHeatAdjust);
            this.gpbOther.Controls.Add(this.lblJudgePaperMode);
            this.gpbOther.Controls.Add(this.cmbPaperType);
            resources.ApplyResources(this.gpbOther, "gpbOther");
            this.gpbOther.Name = "gpbOther";
            this.gpbOther.TabStop = false;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // cmbProtocol
            // 
            this.cmbProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProtocol.FormattingEnabled = true;
            this.cmbProtocol.Items.AddRange(new object[] {
            resources.GetString("cmbProtocol.Items"),
            resources.GetString("cmbProtocol.Items1")});
            resources.ApplyResources(this.cmbProtocol, "cmbProtocol");
            this.cmbProtocol.Name = "cmbProtocol";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // cmbPrintDensity
            // 
            this.cmbPrintDensity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintDensity.FormattingEnabled = true;
            this.cmbPrintDensity.Items.AddRange(new object[] {
            resources.GetString("cmbPrintDensity.Items"),
            resources.GetString("cmbPrintDensity.Items1"),
            resources.GetString("cmbPrintDensity.Items2"),
            resources.GetString("cmbPrintDensity.Items3"),
            resources.GetString("cmbPrintDensity.Items4"),
            resources.GetString("cmbPrintDensity.Items5"),
            resources.GetString("cmbPrintDensity.Items6"),
            resources.GetString("cmbPrintDensity.Items7"),
            resources.GetString("cmbPrintDensity.Items8"),
            resources.GetString("cmbPrintDensity.Items9"),
            resources.GetString("cmbPrintDensity.Items10"),
            resources.GetString("cmbPrintDensity.Items11"),
            resources.GetString("cmbPrintDensity.Items12"),
            resources.GetString("cmbPrintDensity.Items13"),
            resources.GetString("cmbPrintDensity.Items14"),
            resources.GetString("cmbPrintDensity.Items15")});
            resources.ApplyResources(this.cmbPrintDensity, "cmbPrintDensity");
            this.cmbPrintDensity.Name = "cmbPrintDensity";
            // 
            // lblPrintSpeed
            // 
            resources.ApplyResources(this.lblPrintSpeed, "lblPrintSpeed");
            this.lblPrintSpeed.Name = "lblPrintSpeed";
            // 
            // cmbPrintSpeed
            // 
            this.cmbPrintSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintSpeed.FormattingEnabled = true;
            this.cmbPrintSpeed.Items.AddRange(new object[] {
            resources.GetString("cmbPrintSpeed.Items"),
            resources.GetString("cmbPrintSpeed.Items1"),
            resources.GetString("cmbPrintSpeed.Items2"),
            resources.GetString("cmbPrintSpeed.Items3")});
            resources.ApplyResources(this.cmbPrintSpeed, "cmbPrintSpeed");
            this.cmbPrintSpeed.Name = "cmbPrintSpeed";
            // 
            // lblHeatAdjust
            // 
            resources.ApplyResources(this.lblHeatAdjust, "lblHeatAdjust");
            this.lblHeatAdjust.Name = "lblHeatAdjust";
            // 
            // cmbHeatAdjust
            // 
            this.cmbHeatAdjust.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHeatAdjust.FormattingEnabled = true;
            this.cmbHeatAdjust.Items.AddRange(new object[] {
            resources.GetString("cmbHeatAdjust.Items"),
            resources.GetString("cmbHeatAdjust.Items1"),
            resources.GetString("cmbHeatAdjust.Items2"),
            resources.GetString("cmbHeatAdjust.Items3"),
            resources.GetString("cmbHeatAdjust.Items4"),
            resources.GetString("cmbHeatAdjust.Items5"),
            resources.GetString("cmbHeatAdjust.Items6"),
            resources.GetString("cmbHeatAdjust.Items7"),
            resources.GetString("cmbHeatAdjust.Items8"),
            resources.GetString("cmbHeatAdjust.Items9"),
            resources.GetString("cmbHeatAdjust.Items10"),
            resources.GetString("cmbHeatAdjust.Items11"),
            resources.GetString("cmbHeatAdjust.Items12"),
            resources.GetString("cmbHeatAdjust.Items13"),
            resources.GetString("cmbHeatAdjust.Items14"),
            resources.GetString("cmbHeatAdjust.Items15"),
            resources.GetString("cmbHeatAdjust.Items16"),
            resources.GetString("cmbHeatAdjust.Items17"),
            resources.GetString("cmbHeatAdjust.Items18"),
            resources.GetString("cmbHeatAdjust.Items19"),
            resources.GetString("cmbHeatAdjust.Items20")});
            resources.ApplyResources(this.cmbHeatAdjust, "cmbHeatAdjust");
            this.cmbHeatAdjust.Name = "cmbHeatAdjust";
            // 
            // lblJudgePaperMode
            // 
            resources.ApplyResources(this.lblJudgePaperMode, "lblJudgePaperMode");
            this.lblJudgePaperMode.Name = "lblJudgePaperMode";
            // 
            // cmbPaperType
            // 
            this.cmbPaperType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaperType.FormattingEnabled = true;
            this.cmbPaperType.Items.AddRange(new object[] {
            resources.GetString("cmbPaperType.Items"),
            resources.GetString("cmbPaperType.Items1"),
            resources.GetString("cmbPaperType.Items2")});
            resources.ApplyResources(this.cmbPaperType, "cmbPaperType");
            this.cmbPaperType.Name = "cmbPaperType";
            // 
            // gpbReprint
            // 
            this.gpbReprint.Controls.Add(this.rdoReprintDisable);
            this.gpbReprint.Controls.Add(this.rdoReprintEnable);
            resources.ApplyResources(this.gpbReprint, "gpbReprint");
            this.gpbReprint.Name = "gpbReprint";
            this.gpbReprint.TabStop = false;
            // 
            // rdoReprintDisable
            // 
            resources.ApplyResources(this.rdoReprintDisable, "rdoReprintDisable");
            this.rdoReprintDisable.Name = "rdoReprintDisable";
            this.rdoReprintDisable.UseVisualStyleBackColor = true;
            // 
            // rdoReprintEnable
            // 
            resources.ApplyResources(this.rdoReprintEnable, "rdoReprintEnable");
            this.rdoReprintEnable.Checked = true;
            this.rdoReprintEnable.Name = "rdoReprintEnable";
            this.rdoReprintEnable.TabStop = true;
            this.rdoReprintEnable.UseVisualStyleBackColor = true;
            // 
            // FormSetting_HD
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox7);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_HD";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormSetting_Load);
            this.grpAutoFeedLabel.ResumeLayout(false);
            this.grpAutoFeedLabel.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.gpbEthernet.ResumeLayout(false);
            this.gpbEthernet.PerformLayout();
            this.gpbOther.ResumeLayout(false);
            this.gpbOther.PerformLayout();
            this.gpbReprint.ResumeLayout(false);
            this.gpbReprint.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Disposes the designer component container when the form is disposed explicitly, then
        /// lets the base Form release its controls.
        /// </summary>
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
