/*
 * A WinForms user control that edits USB port settings. A device combo box, refilled from
 * IOPort.GetUSBDeviceList each time it drops down, supplies the device model name, and the
 * PortSettings getter copies its text into the settings when they are read. A second pair of
 * fields, an auto yes/no choice and a position text box, is placed on fixed rows or moved away by
 * SetShow, depending on a global flag and ModelName. The host reads and writes those two fields
 * through the Get/Set methods, which translate between the localized yes/no labels and the
 * GlobalConstVar codes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using BRITETO.Printer;

namespace BRITETO.Printer.Common
{
    /// <summary>
    /// USB port settings editor
    /// </summary>
    public class uscUSB : System.Windows.Forms.UserControl, IPortSettingControl
    {
        /// <summary>
        /// Assigned through PortSettings. The PortSettings getter and the USBDeviceModelName setter
        /// both dereference it, so the PortSettings setter must run before either is used.
        /// </summary>
        private BRITETO.EntLib.Ports.USBSettings portSettings;

        #region Designer Code

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label lblUsbPos;
        private System.Windows.Forms.TextBox txtUsbPos;
        private System.Windows.Forms.Label lblUsbAutoIs;
        private System.Windows.Forms.ComboBox cmbUsbAutoIs;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbDeviceList;
        /// <summary>
        /// Empty at construction; SetShow searches for "," + this + ",", so the empty name matches
        /// only a list that holds two adjacent commas.
        /// </summary>
        private string _modelName = "";

        #endregion Designer Code

        #region PIPPOSetting Public Properties

        /// <summary>
        /// Define communications parameters
        /// </summary>
        public BRITETO.EntLib.Ports.IPortSettings PortSettings
        {
            get
            {
                // The device box keeps the default editable style, so its current text, typed or
                // picked, is copied into the settings at read time rather than on each change.
                portSettings.USBDeviceModelName = this.cmbDeviceList.Text;
                return this.portSettings;
            }
            set
            {
                this.portSettings = (BRITETO.EntLib.Ports.USBSettings)value;
                this.cmbDeviceList.Text = this.portSettings.USBDeviceModelName; 
            }
        }
        #endregion PIPPOSetting Public Properties

        #region 添加的界面属性
        /// <summary>
        /// USB的DeviceName
        /// </summary>
        public string USBDeviceModelName
        {
            get { return this.cmbDeviceList.Text; }

            set
            {
                // Both the settings and the box receive the value; the getter reads it back from
                // the box, not from the settings.
                this.portSettings.SetPortProperties(value);
                this.cmbDeviceList.Text = value;
            }
        }

        /// <summary>
        /// The printer model the port is set up for. SetShow shows the auto-detect and position
        /// fields only for the models in FTN_N_UsbAuto_Printer1400.
        /// </summary>
        public string ModelName
        {
            get { return this._modelName; }

            set
            {
                this._modelName = value;
                // Layout is recomputed on every assignment, so the fields follow the latest model
                // name.
                this.SetShow();
            }
        }
        #endregion 添加的界面属性

        #region Constructor

        public uscUSB()
        {
            InitializeComponent();
            // Must run before SetCmbUsbAutoIsText, which selects items by their localized text.
            InitLanguage();

            SetShow();
        }

        public uscUSB(BRITETO.EntLib.Ports.USBSettings usbPortSettings)
            : this()
        {
            this.PortSettings = usbPortSettings;
        }

        #endregion Constructor

        #region Init Language

        private void InitLanguage()
        {
            this.lblUsbAutoIs.Text = GlobalCmnVar.GetLangStr("RM_Word_lblUsbAutoIs");
            this.lblUsbPos.Text = GlobalCmnVar.GetLangStr("RM_Word_lblUsbPos");
            this.cmbUsbAutoIs.Items.Clear();
            this.cmbUsbAutoIs.Items.Add(GlobalCmnVar.GetLangStr("RM_Word_Yes"));
            this.cmbUsbAutoIs.Items.Add(GlobalCmnVar.GetLangStr("RM_Word_No"));
        }
        #endregion Init Language

        #region Set Show
        public void SetShow()
        {
            // The fields show only when PortSettingsPosIs is true and the comma-wrapped model name
            // is found in the list; e.g. model "A" matches ",B,A," but not ",AB,".
            if (GlobalUtilityVar.PortSettingsPosIs)
            {
                if (GlobalConst.FTN_N_UsbAuto_Printer1400.Contains("," + this._modelName + ","))
                {
                    this.SetHide_UsbAutoIsY();
                    return;
                }

                this.SetHide_UsbAutoIsN();
                return;
            }

            this.SetHide_UsbAutoIsN();
            return;
        }



        /// <summary>
        /// Puts the two label/field pairs on fixed rows, with the auto pair above the position
        /// pair.
        /// </summary>
        private void SetHide_UsbAutoIsY()
        {
            this.lblUsbAutoIs.Top = 49;
            this.cmbUsbAutoIs.Top = 46;
            this.lblUsbPos.Top = 74;
            this.txtUsbPos.Top = 71;
        }

        private void SetHide_UsbAutoIsN()
        {
            // Hides the fields by moving them to Top 1000 rather than clearing Visible, so their
            // values can still be read through the Get methods.
            this.lblUsbAutoIs.Top = 1000;
            this.cmbUsbAutoIs.Top = 1000;
            this.lblUsbPos.Top = 1000;
            this.txtUsbPos.Top = 1000;
        }

        #endregion Set Show

        #region 添加的新属性

        public string GetCmbUsbAutoIsText()
        {
            // cmbUsbAutoIs keeps the default editable style, so its text may match neither label;
            // empty or typed text falls through to UsbAutoIsY.
            if (this.cmbUsbAutoIs.Text == GlobalCmnVar.GetLangStr("RM_Word_Yes"))
            {
                return GlobalConstVar.UsbAutoIsY;
            }
            if (this.cmbUsbAutoIs.Text == GlobalCmnVar.GetLangStr("RM_Word_No"))
            {
                return GlobalConstVar.UsbAutoIsN;
            }

            return GlobalConstVar.UsbAutoIsY;
        }
        public void SetCmbUsbAutoIsText(string tmpfUsbAutoIs)
        {
            // Only the exact UsbAutoIsN code selects No. Any other value, including null or empty,
            // selects Yes, which matches the getter's default.
            if (tmpfUsbAutoIs == GlobalConstVar.UsbAutoIsN)
            {
                this.cmbUsbAutoIs.SelectedItem = GlobalCmnVar.GetLangStr("RM_Word_No");
                return;
            }

            this.cmbUsbAutoIs.SelectedItem = GlobalCmnVar.GetLangStr("RM_Word_Yes");
            return;
        }




        public string GetTxtUsbPosText()
        {
            return this.txtUsbPos.Text;
        }
        public void SetTxtUsbPosText(string tmpfUsbPos)
        {
            this.txtUsbPos.Text = tmpfUsbPos;
        }


        #endregion 添加的新属性

        #region Clean up any resources being used.

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion Clean up any resources being used.

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uscUSB));
            this.lblUsbPos = new System.Windows.Forms.Label();
            this.txtUsbPos = new System.Windows.Forms.TextBox();
            this.lblUsbAutoIs = new System.Windows.Forms.Label();
            this.cmbUsbAutoIs = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbDeviceList = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // lblUsbPos
            // 
            resources.ApplyResources(this.lblUsbPos, "lblUsbPos");
            this.lblUsbPos.Name = "lblUsbPos";
            // 
            // txtUsbPos
            // 
            resources.ApplyResources(this.txtUsbPos, "txtUsbPos");
            this.txtUsbPos.Name = "txtUsbPos";
            // 
            // lblUsbAutoIs
            // 
            resources.ApplyResources(this.lblUsbAutoIs, "lblUsbAutoIs");
            this.lblUsbAutoIs.Name = "lblUsbAutoIs";
            // 
            // cmbUsbAutoIs
            // 
            resources.ApplyResources(this.cmbUsbAutoIs, "cmbUsbAutoIs");
            this.cmbUsbAutoIs.FormattingEnabled = true;
            this.cmbUsbAutoIs.Name = "cmbUsbAutoIs";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cmbDeviceList
            // 
            resources.ApplyResources(this.cmbDeviceList, "cmbDeviceList");
            this.cmbDeviceList.FormattingEnabled = true;
            this.cmbDeviceList.Name = "cmbDeviceList";
            this.cmbDeviceList.DropDown += new System.EventHandler(this.cmbDeviceList_DropDown);
            // 
            // uscUSB
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.cmbDeviceList);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbUsbAutoIs);
            this.Controls.Add(this.lblUsbAutoIs);
            this.Controls.Add(this.txtUsbPos);
            this.Controls.Add(this.lblUsbPos);
            this.Name = "uscUSB";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Component Designer generated code

        private void cmbDeviceList_DropDown(object sender, EventArgs e)
        {
            // 清空里面已有的Item
            cmbDeviceList.Items.Clear();
            // Cleared and rebuilt on each drop-down, so the list shows the devices present at that
            // moment and repeated openings do not stack entries.
            List<string> deviceList = BRITETO.EntLib.Ports.IOPort.GetUSBDeviceList();
            for (int i = 0; i < deviceList.Count; i++)
            {
                cmbDeviceList.Items.Add(deviceList[i]);
            }
        }


    }
}
