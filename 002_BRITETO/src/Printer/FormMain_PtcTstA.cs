/*
 * Hosts a protocol test tool as one shared form whose tab page embeds the panel of a separate
 * queue-print form. The static create and free methods keep a single instance, guarded by a flag
 * and the instance field together. The constructor builds the designer controls and then moves the
 * queue-print panel into the tab page, so the queue-print form must exist before Init1 runs; its
 * field initializer makes sure of that. SetPrinter stores the printer, wraps it in PrinterGDS and
 * Command_Key helpers, and passes it on to the queue-print form.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BRITETO.Printer;

namespace BRITETO.Printer
{
    public partial class FormMain_PtcTstA : Form
    {
        /// <summary>
        /// Set true only by CreateGFrmMain_PtcTstA and cleared by FreeGFrmMain_PtcTstA; both
        /// methods check it together with GFrmMain_PtcTstA.
        /// </summary>
        public static bool GCreateIs_OfFrmMain_PtcTstA = false;
        public static FormMain_PtcTstA GFrmMain_PtcTstA = null;
        public static void CreateGFrmMain_PtcTstA()
        {
            // A form is built only when the flag is false and no instance exists, so repeated
            // calls return without creating a second form.
            if (GCreateIs_OfFrmMain_PtcTstA == false && GFrmMain_PtcTstA == null)
            {
                GFrmMain_PtcTstA = new FormMain_PtcTstA();
                GFrmMain_PtcTstA.pnlMain.Top = 0;
                GFrmMain_PtcTstA.Left = 0;
                // Each line reads ClientSize as it stands, so the outer size takes the numbers of
                // the designer client size, 763 by 171, not the previous outer size.
                GFrmMain_PtcTstA.Width = GFrmMain_PtcTstA.ClientSize.Width;
                GFrmMain_PtcTstA.Height = GFrmMain_PtcTstA.ClientSize.Height; ;

                GCreateIs_OfFrmMain_PtcTstA = true;
            }
        }

        public static void FreeGFrmMain_PtcTstA()
        {
            // The flag is cleared before disposal, so a later create call can build a fresh form
            // even if the instance was already null.
            if (GCreateIs_OfFrmMain_PtcTstA == true)
            {
                GCreateIs_OfFrmMain_PtcTstA = false;
                if (GFrmMain_PtcTstA != null)
                {
                    GFrmMain_PtcTstA.Dispose();
                    GFrmMain_PtcTstA = null;
                }
            }
        }

        public static void ShowGFrmMain_PtcTstA()
        {
        }

        #region 旧

        private BasePrinter M_BritetoObj = null;

        private PrinterGDS M_BritetoGdsObj = null;
        private Command_Key M_BritetoCmkObj = null;

        public void SetPrinter(BasePrinter tmpfPrint)
        {
            this.M_BritetoObj = tmpfPrint;
            this.M_BritetoGdsObj = new PrinterGDS(tmpfPrint);
            this.M_BritetoCmkObj = new Command_Key(tmpfPrint);
            
            // The queue-print form gets the same BasePrinter object, so both share one printer.
            M_FormptctstQueuePrint.SetPrinter(tmpfPrint);
        }
        #endregion


        //打印队列窗口
        public FormptctstQueuePrint M_FormptctstQueuePrint = new FormptctstQueuePrint();

        #region 初始化
        public FormMain_PtcTstA()
        {
            InitializeComponent();
            // Init1 must follow InitializeComponent because it places a panel inside tabpA.
            Init1();
            InitLanguage();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 自动初始化功能
        /// <summary>
        /// 功能初始化1
        /// </summary>
        public void Init1()
        {
            // Reparenting moves the queue-print panel out of its own form into this tab page, then
            // places it at the top-left and sizes it to the tab page's client area.
            M_FormptctstQueuePrint.pnlMainQueuePrint.Parent = tabpA;
            M_FormptctstQueuePrint.pnlMainQueuePrint.Visible = true;
            M_FormptctstQueuePrint.pnlMainQueuePrint.Top = 0;
            M_FormptctstQueuePrint.pnlMainQueuePrint.Left = 0;
            M_FormptctstQueuePrint.pnlMainQueuePrint.Width = tabpA.ClientSize.Width;
            M_FormptctstQueuePrint.pnlMainQueuePrint.Height = tabpA.ClientSize.Height;

        }

        //语言
        public void InitLanguage()
        {
        }
        #endregion


        #region 组件设计器生成的代码
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlMain = new System.Windows.Forms.Panel();
            this.tabcA = new System.Windows.Forms.TabControl();
            this.tabpA = new System.Windows.Forms.TabPage();
            this.pnlMain.SuspendLayout();
            this.tabcA.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.tabcA);
            this.pnlMain.Location = new System.Drawing.Point(5, 3);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(753, 164);
            this.pnlMain.TabIndex = 0;
            // 
            // tabcA
            // 
            this.tabcA.Controls.Add(this.tabpA);
            this.tabcA.Location = new System.Drawing.Point(5, 5);
            this.tabcA.Name = "tabcA";
            this.tabcA.SelectedIndex = 0;
            this.tabcA.Size = new System.Drawing.Size(741, 153);
            this.tabcA.TabIndex = 0;
            // 
            // tabpA
            // 
            this.tabpA.Location = new System.Drawing.Point(4, 22);
            this.tabpA.Name = "tabpA";
            this.tabpA.Padding = new System.Windows.Forms.Padding(3);
            this.tabpA.Size = new System.Drawing.Size(733, 127);
            this.tabpA.TabIndex = 0;
            this.tabpA.Text = "协议测试工具";
            this.tabpA.UseVisualStyleBackColor = true;
            // 
            // FormMain_PtcTstA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(763, 171);
            this.Controls.Add(this.pnlMain);
            this.Name = "FormMain_PtcTstA";
            this.Text = "协议测试工具";
            this.pnlMain.ResumeLayout(false);
            this.tabcA.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region 窗口变量
        public Panel pnlMain;
        private TabControl tabcA;
        private TabPage tabpA;

        #endregion


    }
}
