namespace JalnoTra
{
    partial class FormPrintText2
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPrintText2));
            this.txtPath = new System.Windows.Forms.TextBox();
            this.btnSelectPath = new System.Windows.Forms.Button();
            this.btnSending = new System.Windows.Forms.Button();
            this.grpSelect = new System.Windows.Forms.GroupBox();
            this.rbtnHex = new System.Windows.Forms.RadioButton();
            this.rbtnText = new System.Windows.Forms.RadioButton();
            this.lblCount = new System.Windows.Forms.Label();
            this.ofdSelect = new System.Windows.Forms.OpenFileDialog();
            this.labSendTime = new System.Windows.Forms.Label();
            this.txtTimeSet = new System.Windows.Forms.TextBox();
            this.labTimeMS = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.TimControl = new System.Windows.Forms.Timer(this.components);
            this.checkBoxRecycle = new System.Windows.Forms.CheckBox();
            this.checkBoxClear = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtReceiveBuffer = new System.Windows.Forms.TextBox();
            this.txtReceiveDataLength = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.chkSendAndReceive = new System.Windows.Forms.CheckBox();
            this.btnRead = new System.Windows.Forms.Button();
            this.txtBoxTest = new System.Windows.Forms.RichTextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.btnMore = new System.Windows.Forms.Button();
            this.contextMenuStripMore = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.testToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmbFileLoadMethod = new System.Windows.Forms.ComboBox();
            this.txtlbl_FileLoadMethod = new System.Windows.Forms.TextBox();
            this.grpSelect.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStripMore.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtPath
            // 
            resources.ApplyResources(this.txtPath, "txtPath");
            this.txtPath.Name = "txtPath";
            // 
            // btnSelectPath
            // 
            resources.ApplyResources(this.btnSelectPath, "btnSelectPath");
            this.btnSelectPath.Name = "btnSelectPath";
            this.btnSelectPath.UseVisualStyleBackColor = true;
            this.btnSelectPath.Click += new System.EventHandler(this.btnSelectPath_Click);
            // 
            // btnSending
            // 
            resources.ApplyResources(this.btnSending, "btnSending");
            this.btnSending.Name = "btnSending";
            this.btnSending.UseVisualStyleBackColor = true;
            this.btnSending.Click += new System.EventHandler(this.btnSending_Click);
            // 
            // grpSelect
            // 
            resources.ApplyResources(this.grpSelect, "grpSelect");
            this.grpSelect.Controls.Add(this.rbtnHex);
            this.grpSelect.Controls.Add(this.rbtnText);
            this.grpSelect.Name = "grpSelect";
            this.grpSelect.TabStop = false;
            // 
            // rbtnHex
            // 
            resources.ApplyResources(this.rbtnHex, "rbtnHex");
            this.rbtnHex.Checked = true;
            this.rbtnHex.Name = "rbtnHex";
            this.rbtnHex.TabStop = true;
            this.rbtnHex.UseVisualStyleBackColor = true;
            // 
            // rbtnText
            // 
            resources.ApplyResources(this.rbtnText, "rbtnText");
            this.rbtnText.Name = "rbtnText";
            this.rbtnText.UseVisualStyleBackColor = true;
            // 
            // lblCount
            // 
            resources.ApplyResources(this.lblCount, "lblCount");
            this.lblCount.Name = "lblCount";
            // 
            // ofdSelect
            // 
            this.ofdSelect.FileName = "ofdSelect";
            resources.ApplyResources(this.ofdSelect, "ofdSelect");
            // 
            // labSendTime
            // 
            resources.ApplyResources(this.labSendTime, "labSendTime");
            this.labSendTime.Name = "labSendTime";
            // 
            // txtTimeSet
            // 
            resources.ApplyResources(this.txtTimeSet, "txtTimeSet");
            this.txtTimeSet.Name = "txtTimeSet";
            this.txtTimeSet.ReadOnly = true;
            this.txtTimeSet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTimeSet_KeyPress);
            this.txtTimeSet.Leave += new System.EventHandler(this.txtTimeSet_Leave);
            // 
            // labTimeMS
            // 
            resources.ApplyResources(this.labTimeMS, "labTimeMS");
            this.labTimeMS.Name = "labTimeMS";
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click_1);
            // 
            // btnClear
            // 
            resources.ApplyResources(this.btnClear, "btnClear");
            this.btnClear.Name = "btnClear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click_1);
            // 
            // TimControl
            // 
            this.TimControl.Interval = 10000;
            this.TimControl.Tick += new System.EventHandler(this.timeClick);
            // 
            // checkBoxRecycle
            // 
            resources.ApplyResources(this.checkBoxRecycle, "checkBoxRecycle");
            this.checkBoxRecycle.Name = "checkBoxRecycle";
            this.checkBoxRecycle.UseVisualStyleBackColor = true;
            this.checkBoxRecycle.CheckedChanged += new System.EventHandler(this.checkBoxRecycle_CheckedChanged);
            // 
            // checkBoxClear
            // 
            resources.ApplyResources(this.checkBoxClear, "checkBoxClear");
            this.checkBoxClear.Name = "checkBoxClear";
            this.checkBoxClear.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // txtReceiveBuffer
            // 
            resources.ApplyResources(this.txtReceiveBuffer, "txtReceiveBuffer");
            this.txtReceiveBuffer.Name = "txtReceiveBuffer";
            this.txtReceiveBuffer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtReceiveBuffer_KeyDown);
            // 
            // txtReceiveDataLength
            // 
            resources.ApplyResources(this.txtReceiveDataLength, "txtReceiveDataLength");
            this.txtReceiveDataLength.Name = "txtReceiveDataLength";
            this.txtReceiveDataLength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTimeSet_KeyPress);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // chkSendAndReceive
            // 
            resources.ApplyResources(this.chkSendAndReceive, "chkSendAndReceive");
            this.chkSendAndReceive.Name = "chkSendAndReceive";
            this.chkSendAndReceive.UseVisualStyleBackColor = true;
            this.chkSendAndReceive.CheckedChanged += new System.EventHandler(this.chkSendAndReceive_CheckedChanged);
            // 
            // btnRead
            // 
            resources.ApplyResources(this.btnRead, "btnRead");
            this.btnRead.Name = "btnRead";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // txtBoxTest
            // 
            resources.ApplyResources(this.txtBoxTest, "txtBoxTest");
            this.txtBoxTest.ContextMenuStrip = this.contextMenuStrip1;
            this.txtBoxTest.Name = "txtBoxTest";
            this.txtBoxTest.TextChanged += new System.EventHandler(this.txtBoxTest_TextChanged);
            this.txtBoxTest.Leave += new System.EventHandler(this.txtBoxTest_Leave);
            // 
            // contextMenuStrip1
            // 
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmCopy,
            this.tsmPaste});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.ShowImageMargin = false;
            // 
            // tsmCopy
            // 
            resources.ApplyResources(this.tsmCopy, "tsmCopy");
            this.tsmCopy.Name = "tsmCopy";
            this.tsmCopy.Click += new System.EventHandler(this.tsmCopy_Click);
            // 
            // tsmPaste
            // 
            resources.ApplyResources(this.tsmPaste, "tsmPaste");
            this.tsmPaste.Name = "tsmPaste";
            this.tsmPaste.Click += new System.EventHandler(this.tsmPaste_Click);
            // 
            // btnMore
            // 
            resources.ApplyResources(this.btnMore, "btnMore");
            this.btnMore.ContextMenuStrip = this.contextMenuStripMore;
            this.btnMore.Name = "btnMore";
            this.btnMore.UseVisualStyleBackColor = true;
            // 
            // contextMenuStripMore
            // 
            resources.ApplyResources(this.contextMenuStripMore, "contextMenuStripMore");
            this.contextMenuStripMore.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.testToolStripMenuItem});
            this.contextMenuStripMore.Name = "contextMenuStripMore";
            // 
            // testToolStripMenuItem
            // 
            resources.ApplyResources(this.testToolStripMenuItem, "testToolStripMenuItem");
            this.testToolStripMenuItem.Name = "testToolStripMenuItem";
            this.testToolStripMenuItem.Click += new System.EventHandler(this.testToolStripMenuItem_Click);
            // 
            // cmbFileLoadMethod
            // 
            resources.ApplyResources(this.cmbFileLoadMethod, "cmbFileLoadMethod");
            this.cmbFileLoadMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFileLoadMethod.FormattingEnabled = true;
            this.cmbFileLoadMethod.Name = "cmbFileLoadMethod";
            // 
            // txtlbl_FileLoadMethod
            // 
            resources.ApplyResources(this.txtlbl_FileLoadMethod, "txtlbl_FileLoadMethod");
            this.txtlbl_FileLoadMethod.BackColor = System.Drawing.SystemColors.Control;
            this.txtlbl_FileLoadMethod.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtlbl_FileLoadMethod.Name = "txtlbl_FileLoadMethod";
            this.txtlbl_FileLoadMethod.ReadOnly = true;
            // 
            // FormPrintText2
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cmbFileLoadMethod);
            this.Controls.Add(this.txtlbl_FileLoadMethod);
            this.Controls.Add(this.btnMore);
            this.Controls.Add(this.btnSending);
            this.Controls.Add(this.txtReceiveDataLength);
            this.Controls.Add(this.txtBoxTest);
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.chkSendAndReceive);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtReceiveBuffer);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.checkBoxClear);
            this.Controls.Add(this.checkBoxRecycle);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.labTimeMS);
            this.Controls.Add(this.txtTimeSet);
            this.Controls.Add(this.labSendTime);
            this.Controls.Add(this.txtPath);
            this.Controls.Add(this.btnSelectPath);
            this.Controls.Add(this.grpSelect);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPrintText2";
            this.ShowIcon = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPrintText2_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormPrintText2_FormClosed);
            this.Load += new System.EventHandler(this.FormPrintTextTest_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FormPrintTextTest_KeyPress);
            this.grpSelect.ResumeLayout(false);
            this.grpSelect.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStripMore.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
