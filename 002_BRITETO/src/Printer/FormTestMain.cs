/*
 * A test form that keeps the printer passed to SetPrinter and offers two tools from the context
 * menu of its "+" button: the commands window through GlobalCmnDalnerixVar.ShowFrmCommands and a
 * FormTestDll dialog, each given that printer. SetPrinter has to run before either menu item is
 * used, or both tools receive null.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BRITETO.Printer
{
    public class FormTestMain : Form
    {

        //====================================================================

        private BasePrinter M_Printer;                    //M_Printer 双接口：打印命令接口，内部获取

        PrinterGDS M_PrinterGDS;                      //公共接口
        Command_Key M_CommandKey;                     //打印命令 接口2

        //====================================================================

        public void SetPrinter(BasePrinter tmpfPrint)
        {
            M_Printer = tmpfPrint;
            M_CommandKey = new Command_Key(tmpfPrint);
            M_PrinterGDS = new PrinterGDS(tmpfPrint);
        }


        //====================================================================
        public FormTestMain()
        {
            InitializeComponent();
        }

        private void ShowGFrmCommands_Click(object sender, EventArgs e)
        {
            GlobalCmnDalnerixVar.ShowFrmCommands(this.M_Printer);
        }

        private void mitemShowFormTestDll_Click(object sender, EventArgs e)
        {
            // A new dialog is built on every click and given this form's printer before
            // ShowDialog, which blocks until the dialog closes.
            FormTestDll tmpform = new FormTestDll();
            tmpform.SetPrinter(this.M_Printer);
            tmpform.ShowDialog();
        }

        //====================================================================
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnMore;
        private System.Windows.Forms.ContextMenuStrip PMenuMore;
        private System.Windows.Forms.ToolStripMenuItem mitemCmds;
        private System.Windows.Forms.ToolStripMenuItem ShowGFrmCommands;
        private System.Windows.Forms.ToolStripMenuItem mitemShowFormTestDll;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button btnDefWidthIs75;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The menu is attached through btnMore.ContextMenuStrip, so it opens when the "+" button
        /// is right-clicked; the Commands item only holds ShowGFrmCommands as a submenu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnMore = new System.Windows.Forms.Button();
            this.PMenuMore = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mitemCmds = new System.Windows.Forms.ToolStripMenuItem();
            this.ShowGFrmCommands = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemShowFormTestDll = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnDefWidthIs75 = new System.Windows.Forms.Button();
            this.PMenuMore.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnMore
            // 
            this.btnMore.ContextMenuStrip = this.PMenuMore;
            this.btnMore.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnMore.Location = new System.Drawing.Point(3, 229);
            this.btnMore.Name = "btnMore";
            this.btnMore.Size = new System.Drawing.Size(17, 23);
            this.btnMore.TabIndex = 37;
            this.btnMore.Text = "+";
            this.btnMore.UseVisualStyleBackColor = true;
            // 
            // PMenuMore
            // 
            this.PMenuMore.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitemCmds,
            this.mitemShowFormTestDll});
            this.PMenuMore.Name = "PMenuMore";
            this.PMenuMore.Size = new System.Drawing.Size(177, 48);
            // 
            // mitemCmds
            // 
            this.mitemCmds.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ShowGFrmCommands});
            this.mitemCmds.Name = "mitemCmds";
            this.mitemCmds.Size = new System.Drawing.Size(176, 22);
            this.mitemCmds.Text = "Commands";
            // 
            // ShowGFrmCommands
            // 
            this.ShowGFrmCommands.Name = "ShowGFrmCommands";
            this.ShowGFrmCommands.Size = new System.Drawing.Size(204, 22);
            this.ShowGFrmCommands.Text = "ShowGFrmCommands";
            this.ShowGFrmCommands.Click += new System.EventHandler(this.ShowGFrmCommands_Click);
            // 
            // mitemShowFormTestDll
            // 
            this.mitemShowFormTestDll.Name = "mitemShowFormTestDll";
            this.mitemShowFormTestDll.Size = new System.Drawing.Size(176, 22);
            this.mitemShowFormTestDll.Text = "ShowFormTestDll";
            this.mitemShowFormTestDll.Click += new System.EventHandler(this.mitemShowFormTestDll_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(323, 194);
            this.tabControl1.TabIndex = 38;
            // 
            // tabPage1
            // 
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(315, 168);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.btnDefWidthIs75);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(315, 168);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // btnDefWidthIs75
            // 
            this.btnDefWidthIs75.Location = new System.Drawing.Point(6, 3);
            this.btnDefWidthIs75.Name = "btnDefWidthIs75";
            this.btnDefWidthIs75.Size = new System.Drawing.Size(75, 23);
            this.btnDefWidthIs75.TabIndex = 0;
            this.btnDefWidthIs75.Text = "w75";
            this.btnDefWidthIs75.UseVisualStyleBackColor = true;
            // 
            // FormTestMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(361, 258);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnMore);
            this.Name = "FormTestMain";
            this.Text = "FormTestMain";
            this.PMenuMore.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
