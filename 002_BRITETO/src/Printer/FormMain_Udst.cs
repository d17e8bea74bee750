/*
 * Windows Forms window with one tab page that shows the panel of a FormUpDataSpeedDoTest instance
 * created with it. Static methods create and free one shared instance, guarded by a flag and a
 * null check. SetPrinter passes one printer object to two helper wrappers and to the hosted form.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;




using BRITETO.Printer;
using BRITETO.ProvideBase;


namespace BRITETO.Printer
{
    /// <remarks>
    ///  <para>update time for R171 - 20200706.</para>
    /// </remarks>
    public class FormMain_Udst : System.Windows.Forms.Form
    {
        #region Member Variables

        private BasePrinter M_BritetoObj;
        private PrinterGDS M_BritetoGdsObj;


        public FormUpDataSpeedDoTest M_FormUpDataSpeedDoTest = new FormUpDataSpeedDoTest();

        private Command_Key M_BritetoCmkObj;

        /// <summary>
        /// Set by CreateGFrmMain_Udst and cleared by FreeGFrmMain_Udst; together with the null
        /// check it stops a second shared instance from being built.
        /// </summary>
        public static bool GCreateIs_OfFrmMain_Udst = false;

        public static FormMain_Udst GFrmMain_Udst;


        static FormMain_Udst()
        {
        }

        /// <summary>
        /// update code, 20200803.
        /// </summary>
        public static void CreateGFrmMain_Udst()
        {
            if ((FormMain_Udst.GCreateIs_OfFrmMain_Udst == false) && (GFrmMain_Udst == null))
            {
                GFrmMain_Udst = new FormMain_Udst();

                GFrmMain_Udst.pnlMain.Top = 0;
                GFrmMain_Udst.Left = 0;
                GFrmMain_Udst.Width = GFrmMain_Udst.ClientSize.Width;
                GFrmMain_Udst.Height = GFrmMain_Udst.ClientSize.Height;

                GCreateIs_OfFrmMain_Udst = true;
            }
        }

        /// <summary>
        /// update code, 20200803.
        /// </summary>
        public static void FreeGFrmMain_Udst()
        {
            if (GCreateIs_OfFrmMain_Udst == true)
            {
                // The flag is cleared first; once the instance is disposed and the field is
                // nulled, a later CreateGFrmMain_Udst can build a new one.
                GCreateIs_OfFrmMain_Udst = false;
                if (GFrmMain_Udst != null)
                {
                    GFrmMain_Udst.Dispose();
                    GFrmMain_Udst = null;
                }
            }
        }

        public static void ShowGFrmMain_Udst()
        {
        }


        #endregion

        public void Init1()
        {

            #region tabpA
            // Moves the hosted form's panel onto tabpA and fits it to the tab's client area, so
            // that form's controls appear inside this window.
            M_FormUpDataSpeedDoTest.pnlMainUdst.Parent = this.tabpA;
            M_FormUpDataSpeedDoTest.pnlMainUdst.Visible = true;
            M_FormUpDataSpeedDoTest.pnlMainUdst.Top = 0;
            M_FormUpDataSpeedDoTest.pnlMainUdst.Left = 0;
            M_FormUpDataSpeedDoTest.pnlMainUdst.Width = this.tabpA.ClientSize.Width;
            M_FormUpDataSpeedDoTest.pnlMainUdst.Height = this.tabpA.ClientSize.Height;
            #endregion
        }

        /// <summary>
        /// update code, 20210816.
        /// </summary>
        public void InitLanguage()
        {
        }


        #region Constructors

        public FormMain_Udst()
        {
            InitializeComponent();
            // Init1 uses tabpA, which exists only after InitializeComponent, so this order is
            // required.
            Init1();
            InitLanguage();
        }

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

        #endregion


        public void SetPrinter(BasePrinter tmpfPrint)
        {
            M_BritetoObj = tmpfPrint;
            // New PrinterGDS and Command_Key wrappers are built around the same printer on each
            // call, replacing any earlier ones.
            M_BritetoGdsObj = new PrinterGDS(tmpfPrint);
            M_BritetoCmkObj = new Command_Key(tmpfPrint);

            M_FormUpDataSpeedDoTest.SetPrinter(tmpfPrint);
        }









        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            this.pnlMain.Size = new System.Drawing.Size(753, 430);
            this.pnlMain.TabIndex = 0;
            // 
            // tabcA
            // 
            this.tabcA.Controls.Add(this.tabpA);
            this.tabcA.Location = new System.Drawing.Point(5, 5);
            this.tabcA.Name = "tabcA";
            this.tabcA.SelectedIndex = 0;
            this.tabcA.Size = new System.Drawing.Size(741, 420);
            this.tabcA.TabIndex = 0;
            // 
            // tabpA
            // 
            this.tabpA.Location = new System.Drawing.Point(4, 22);
            this.tabpA.Name = "tabpA";
            this.tabpA.Padding = new System.Windows.Forms.Padding(3);
            this.tabpA.Size = new System.Drawing.Size(733, 394);
            this.tabpA.TabIndex = 0;
            this.tabpA.Text = "USB上行速度测试工具";
            this.tabpA.UseVisualStyleBackColor = true;
            // 
            // FormMain_Udst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(763, 440);
            this.Controls.Add(this.pnlMain);
            this.Name = "FormMain_Udst";
            this.Text = "USB上行速度测试工具";
            this.pnlMain.ResumeLayout(false);
            this.tabcA.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        public System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.TabControl tabcA;
        private System.Windows.Forms.TabPage tabpA;
        private System.ComponentModel.IContainer components;


        #endregion
    }
}
