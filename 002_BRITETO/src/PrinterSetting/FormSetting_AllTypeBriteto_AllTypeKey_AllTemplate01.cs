/*
 * Provides a parameter-settings dialog for one printer. The constructor binds the printer, clears
 * the user-parameter list and, outside debug mode, resizes the tab control, tool panel and window
 * to fit the laid-out parameter controls. Hiding the factory tab and setting localized captions
 * wait until the Load event, after that resize. The Get button runs a read action that opens the
 * serial port only if it was closed and closes it again afterwards. Errors appear as a localized
 * message plus an error code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
// ----------------------------
using BRITETO.Printer;
using static BRITETO.Printer.CurrentError;

namespace BRITETO.PrinterSetting
{
    public class FormSetting_AllTypeBriteto_AllTypeKey_AllTemplate01 : Form
    {
        //=============================================================

        //---com--------------
        BasePrinter M_BritetoObj;
        PrinterGDS M_BritetoGdsObj;
        Command_Key M_BritetoCmkObj;


        //=============================================================
        // --- 函数集 ---
        //=============================================================
        // ===--------------------------
        void Init1()
        {
            {
                // Hides the factory-mode tab page each time the form loads.
                GlobalCmnVar.SetTabControlPageVisible(tabcA, tabpFactoryParaA, false);
            }

        }
        /// <summary>
        /// The window title and both tab pages share one localized string.
        /// </summary>
        public void InitLanguage()
        {
            //--local
            this.Text = GlobalLangVar.SLang_All_00210091_11;// "参数设置";
            tabpUserParaA.Text = GlobalLangVar.SLang_All_00210091_11;//"参数设置";
            tabpFactoryParaA.Text = GlobalLangVar.SLang_All_00210091_11;// "参数设置";


            btnGet.Text = GlobalLangVar.SLang_All_00210102_11; //"读取";
            btnSet.Text = GlobalLangVar.SLang_All_00210102_16; //"设置";

        }
        //-------------public
        string M_ModelName = "";

        /// <summary>
        /// Holds the parameter entries for pnlUserParaA; its vertical layout result sets the tab
        /// control's height.
        /// </summary>
        Obj_Ult_BritetoParaManage M_ObjUltBritetoParaManage_pnlUserParaA = new Obj_Ult_BritetoParaManage();
        int M_ObjUltBritetoParaManage_pnlUserParaA__BaseTop_Def = 6;
        /// <summary>
        /// Top offset passed to LtBritetoPara_DoCtlVisible and added back into the tab-control
        /// height.
        /// </summary>
        int M_ObjUltBritetoParaManage_pnlUserParaA__BaseTop1 = 6;
        //=============================================================
        // --- 函数集 ---
        //=============================================================
        public FormSetting_AllTypeBriteto_AllTypeKey_AllTemplate01(BasePrinter tmpfBriteto)
        {
            // InitializeComponent must come first because the layout step reads the designer's
            // control sizes and positions.
            InitializeComponent();
            SetPrinter(tmpfBriteto);
            // tmpfBriteto must not be null; SetPrinter reads ModelName from it.
            InitLanguage_SetShow(tmpfBriteto.ModelName);
        }
        private void FormSetting_AllTypeBriteto_AllTypeKey_AllTemplate01_Load(object sender, EventArgs e)
        {
            Init1();
            InitLanguage();
        }


        /// <summary>
        /// Reads ModelName from the printer right away, so a null printer throws here.
        /// </summary>
        public void SetPrinter(BasePrinter tmpfBriteto)
        {
            //--SetPrinter()初始化驱动对象．

            M_BritetoObj = tmpfBriteto;
            M_BritetoGdsObj = new PrinterGDS(tmpfBriteto);
            M_BritetoCmkObj = new Command_Key(tmpfBriteto);
            M_ModelName = M_BritetoObj.ModelName;
        }



        //---------------------------------------------------
        public void InitLanguage_SetShow_pnlUserParaA(string tmpfBritetoName)
        {
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Clear();
        }

        /// <summary>
        /// Turns the parameter controls' vertical extent into window geometry. If the offset is Y,
        /// the tab height is Y plus C_Pagec_TabTitleHeight plus 12 (base top 6 plus margin 6). The
        /// tool panel goes 6 pixels below the tabs, the width becomes 2×2+505 = 509 from the
        /// designer values, and the height is the tool panel's top + 35 + 6 + the status strip's
        /// height.
        /// </summary>
        private void SetShow_FormWidthOrOther_ParaSetDynamicA(string tmpfBritetoName)
        {
            //----------------
            int tmpN_W1 = 0;
            int tmpN_H1 = 0;
            int tmpCalc_BaseOtherTop = 6;//---pnlParaSet_上移
            int tmpN_TabcADynamicHeight1 = 0;//--tabc的动态高度。
            int lt_CtlYOff1_pnlUserParaA = 0;
            int lt_CtlYOff1_pnlUserParaA_2 = 0;
            int lt_nCtlYOffMax = 0;
            //---------------
            bool isCm1 = true;    //--是否比较最大值。
            {
                // In debug mode the designer layout is kept unchanged.
                if (!GlobalUtilityVar.GIsDebug)
                {
                    //--基础＋Setup的最大值。
                    M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_DoCtlVisible(M_ObjUltBritetoParaManage_pnlUserParaA__BaseTop1, ref lt_CtlYOff1_pnlUserParaA);
                    lt_CtlYOff1_pnlUserParaA_2 = lt_CtlYOff1_pnlUserParaA;

                    lt_CtlYOff1_pnlUserParaA_2 = lt_CtlYOff1_pnlUserParaA;
                    lt_CtlYOff1_pnlUserParaA_2 = lt_CtlYOff1_pnlUserParaA;

                    lt_nCtlYOffMax = lt_CtlYOff1_pnlUserParaA_2;

                    tmpN_TabcADynamicHeight1 = lt_nCtlYOffMax;
                    if (isCm1 && lt_CtlYOff1_pnlUserParaA > tmpN_TabcADynamicHeight1) tmpN_TabcADynamicHeight1 = lt_CtlYOff1_pnlUserParaA;

                    tmpN_TabcADynamicHeight1 = tmpN_TabcADynamicHeight1 + GlobalConstVar.C_Pagec_TabTitleHeight + (this.M_ObjUltBritetoParaManage_pnlUserParaA__BaseTop1 + tmpCalc_BaseOtherTop);

                    tabcA.Height = tmpN_TabcADynamicHeight1;

                    pnlTool.Top = tabcA.Top + tabcA.Height + tmpCalc_BaseOtherTop;

                    tmpN_W1 = tabcA.Left * 2 + tabcA.Width;
                    // Uses the 6-pixel margin again between the tool panel and the status strip.
                    tmpN_H1 = pnlTool.Top + pnlTool.Height + tmpCalc_BaseOtherTop + statusStripA.Height;
                    ClientSize = new Size(tmpN_W1, tmpN_H1);

                    this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                }
            }
        }

        /// <summary>
        /// Runs from the constructor, so it sees designer values, not anything set during Load.
        /// </summary>
        public void InitLanguage_SetShow(string tmpfBritetoName)
        {
            InitLanguage_SetShow_pnlUserParaA(tmpfBritetoName);

            if (!GlobalUtilityVar.GIsDebug)
            {
                SetShow_FormWidthOrOther_ParaSetDynamicA(tmpfBritetoName);
            }
        }

        /// <summary>
        /// Only opens and closes the port; the finally block closes it only when this call opened
        /// it.
        /// </summary>
        private void Action_DoRead(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj)
        {
            string tmp_ErrMsg = "";
            // Sits outside the try blocks, so a null printer throws into btnGet_Click's handler
            // instead of the local message.
            bool isOpen = tmpfBritetoObj.IsPortOpen;
            bool isErr_FuncPortClose = false;

            try
            {
                try
                {
                    if (!isOpen)
                    {
                        isErr_FuncPortClose = true;
                        tmpfBritetoObj.OpenPort(); //---打开串口
                    }

                }
                finally
                {
                    if (isErr_FuncPortClose)
                    {
                        tmpfBritetoObj.ClosePort(); //---关闭串口
                    }
                }
            }
            catch (Exception E)
            {
                tmp_ErrMsg = GlobalLangVar.SLang_All_00010011_11; //---失败原因如下：{0}
                // Removes the {0} placeholder and appends the error code and exception text after
                // the template.
                tmp_ErrMsg = GlobalCmnVar.StringFullReplace(tmp_ErrMsg, "{0}", "");
                GlobalCmnVar.ShowDefMsg(tmp_ErrMsg + GlobalCmnVar.GetErrNoStr("20200811_114101", E.Message));

            }
        }

        /// <summary>
        /// Catches anything that escapes Action_DoRead and passes it to ExceptionHandler with this
        /// form as the owner.
        /// </summary>
        private void btnGet_Click(object sender, EventArgs e)
        {
            try
            {
                Action_DoRead(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);
            }
            catch (Exception E)
            {
                ExceptionHandler.ProcessException(this, E);
            }
        }

        //=============================================================

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlTool;
        private System.Windows.Forms.Button btnGet;
        private System.Windows.Forms.Button btnSet;
        /// <summary>
        /// At x = 541 it lies beyond the 509-pixel client width set by the non-debug resize.
        /// </summary>
        private System.Windows.Forms.TabControl tabcA_2;
        private System.Windows.Forms.TabPage tabpUserParaA_2;
        private System.Windows.Forms.TabPage tabpUserParaB_2;
        private System.Windows.Forms.TabPage tabpUserParaC_2;
        private System.Windows.Forms.TabControl tabcA;
        private System.Windows.Forms.TabPage tabpUserParaA;
        private System.Windows.Forms.Panel pnlUserParaA;
        private System.Windows.Forms.TabPage tabpFactoryParaA;
        private System.Windows.Forms.Panel pnlFactoryParaA;
        private System.Windows.Forms.Panel pnlUserParaC_2;
        private System.Windows.Forms.Panel pnlUserParaB_2;
        private System.Windows.Forms.Panel pnlUserParaA_2;
        private System.Windows.Forms.StatusStrip statusStripA;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelA;
        private System.Windows.Forms.Timer tmGet;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer size of 1158×431 applies only until the constructor's layout step replaces
        /// it outside debug mode.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlTool = new System.Windows.Forms.Panel();
            this.btnGet = new System.Windows.Forms.Button();
            this.btnSet = new System.Windows.Forms.Button();
            this.tabcA_2 = new System.Windows.Forms.TabControl();
            this.tabpUserParaA_2 = new System.Windows.Forms.TabPage();
            this.pnlUserParaA_2 = new System.Windows.Forms.Panel();
            this.tabpUserParaB_2 = new System.Windows.Forms.TabPage();
            this.pnlUserParaB_2 = new System.Windows.Forms.Panel();
            this.tabpUserParaC_2 = new System.Windows.Forms.TabPage();
            this.pnlUserParaC_2 = new System.Windows.Forms.Panel();
            this.tabcA = new System.Windows.Forms.TabControl();
            this.tabpUserParaA = new System.Windows.Forms.TabPage();
            this.pnlUserParaA = new System.Windows.Forms.Panel();
            this.tabpFactoryParaA = new System.Windows.Forms.TabPage();
            this.pnlFactoryParaA = new System.Windows.Forms.Panel();
            this.statusStripA = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelA = new System.Windows.Forms.ToolStripStatusLabel();
            this.tmGet = new System.Windows.Forms.Timer(this.components);
            this.pnlTool.SuspendLayout();
            this.tabcA_2.SuspendLayout();
            this.tabpUserParaA_2.SuspendLayout();
            this.tabpUserParaB_2.SuspendLayout();
            this.tabpUserParaC_2.SuspendLayout();
            this.tabcA.SuspendLayout();
            this.tabpUserParaA.SuspendLayout();
            this.tabpFactoryParaA.SuspendLayout();
            this.statusStripA.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTool
            // 
            this.pnlTool.Controls.Add(this.btnGet);
            this.pnlTool.Controls.Add(this.btnSet);
            this.pnlTool.Location = new System.Drawing.Point(3, 371);
            this.pnlTool.Name = "pnlTool";
            this.pnlTool.Size = new System.Drawing.Size(500, 35);
            this.pnlTool.TabIndex = 113;
            // 
            // btnGet
            // 
            this.btnGet.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnGet.Location = new System.Drawing.Point(57, 2);
            this.btnGet.Name = "btnGet";
            this.btnGet.Size = new System.Drawing.Size(150, 31);
            this.btnGet.TabIndex = 105;
            this.btnGet.Text = "x读取";
            this.btnGet.UseVisualStyleBackColor = true;
            this.btnGet.Click += new System.EventHandler(this.btnGet_Click);
            // 
            // btnSet
            // 
            this.btnSet.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSet.Location = new System.Drawing.Point(274, 2);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(150, 31);
            this.btnSet.TabIndex = 106;
            this.btnSet.Text = "x设置";
            this.btnSet.UseVisualStyleBackColor = true;
            // 
            // tabcA_2
            // 
            this.tabcA_2.Controls.Add(this.tabpUserParaA_2);
            this.tabcA_2.Controls.Add(this.tabpUserParaB_2);
            this.tabcA_2.Controls.Add(this.tabpUserParaC_2);
            this.tabcA_2.Location = new System.Drawing.Point(541, 2);
            this.tabcA_2.Name = "tabcA_2";
            this.tabcA_2.SelectedIndex = 0;
            this.tabcA_2.Size = new System.Drawing.Size(613, 191);
            this.tabcA_2.TabIndex = 112;
            // 
            // tabpUserParaA_2
            // 
            this.tabpUserParaA_2.Controls.Add(this.pnlUserParaA_2);
            this.tabpUserParaA_2.Location = new System.Drawing.Point(4, 22);
            this.tabpUserParaA_2.Name = "tabpUserParaA_2";
            this.tabpUserParaA_2.Padding = new System.Windows.Forms.Padding(3);
            this.tabpUserParaA_2.Size = new System.Drawing.Size(605, 165);
            this.tabpUserParaA_2.TabIndex = 0;
            this.tabpUserParaA_2.Text = "参数设置";
            this.tabpUserParaA_2.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaA_2
            // 
            this.pnlUserParaA_2.Location = new System.Drawing.Point(4, 3);
            this.pnlUserParaA_2.Name = "pnlUserParaA_2";
            this.pnlUserParaA_2.Size = new System.Drawing.Size(596, 159);
            this.pnlUserParaA_2.TabIndex = 3;
            // 
            // tabpUserParaB_2
            // 
            this.tabpUserParaB_2.Controls.Add(this.pnlUserParaB_2);
            this.tabpUserParaB_2.Location = new System.Drawing.Point(4, 22);
            this.tabpUserParaB_2.Name = "tabpUserParaB_2";
            this.tabpUserParaB_2.Padding = new System.Windows.Forms.Padding(3);
            this.tabpUserParaB_2.Size = new System.Drawing.Size(605, 165);
            this.tabpUserParaB_2.TabIndex = 1;
            this.tabpUserParaB_2.Text = "参数设置";
            this.tabpUserParaB_2.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaB_2
            // 
            this.pnlUserParaB_2.Location = new System.Drawing.Point(4, 3);
            this.pnlUserParaB_2.Name = "pnlUserParaB_2";
            this.pnlUserParaB_2.Size = new System.Drawing.Size(596, 159);
            this.pnlUserParaB_2.TabIndex = 3;
            // 
            // tabpUserParaC_2
            // 
            this.tabpUserParaC_2.Controls.Add(this.pnlUserParaC_2);
            this.tabpUserParaC_2.Location = new System.Drawing.Point(4, 22);
            this.tabpUserParaC_2.Name = "tabpUserParaC_2";
            this.tabpUserParaC_2.Padding = new System.Windows.Forms.Padding(3);
            this.tabpUserParaC_2.Size = new System.Drawing.Size(605, 165);
            this.tabpUserParaC_2.TabIndex = 2;
            this.tabpUserParaC_2.Text = "参数设置";
            this.tabpUserParaC_2.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaC_2
            // 
            this.pnlUserParaC_2.Location = new System.Drawing.Point(4, 4);
            this.pnlUserParaC_2.Name = "pnlUserParaC_2";
            this.pnlUserParaC_2.Size = new System.Drawing.Size(596, 159);
            this.pnlUserParaC_2.TabIndex = 2;
            // 
            // tabcA
            // 
            this.tabcA.Controls.Add(this.tabpUserParaA);
            this.tabcA.Controls.Add(this.tabpFactoryParaA);
            this.tabcA.Location = new System.Drawing.Point(2, 3);
            this.tabcA.Name = "tabcA";
            this.tabcA.SelectedIndex = 0;
            this.tabcA.Size = new System.Drawing.Size(505, 365);
            this.tabcA.TabIndex = 111;
            // 
            // tabpUserParaA
            // 
            this.tabpUserParaA.Controls.Add(this.pnlUserParaA);
            this.tabpUserParaA.Location = new System.Drawing.Point(4, 22);
            this.tabpUserParaA.Name = "tabpUserParaA";
            this.tabpUserParaA.Padding = new System.Windows.Forms.Padding(3);
            this.tabpUserParaA.Size = new System.Drawing.Size(497, 339);
            this.tabpUserParaA.TabIndex = 0;
            this.tabpUserParaA.Text = "x参数设置";
            this.tabpUserParaA.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaA
            // 
            this.pnlUserParaA.Location = new System.Drawing.Point(3, 5);
            this.pnlUserParaA.Name = "pnlUserParaA";
            this.pnlUserParaA.Size = new System.Drawing.Size(491, 329);
            this.pnlUserParaA.TabIndex = 0;
            // 
            // tabpFactoryParaA
            // 
            this.tabpFactoryParaA.Controls.Add(this.pnlFactoryParaA);
            this.tabpFactoryParaA.Location = new System.Drawing.Point(4, 22);
            this.tabpFactoryParaA.Name = "tabpFactoryParaA";
            this.tabpFactoryParaA.Padding = new System.Windows.Forms.Padding(3);
            this.tabpFactoryParaA.Size = new System.Drawing.Size(497, 339);
            this.tabpFactoryParaA.TabIndex = 1;
            this.tabpFactoryParaA.Text = "x参数设置(工厂模式下)";
            this.tabpFactoryParaA.UseVisualStyleBackColor = true;
            // 
            // pnlFactoryParaA
            // 
            this.pnlFactoryParaA.Location = new System.Drawing.Point(4, 4);
            this.pnlFactoryParaA.Name = "pnlFactoryParaA";
            this.pnlFactoryParaA.Size = new System.Drawing.Size(486, 332);
            this.pnlFactoryParaA.TabIndex = 1;
            // 
            // statusStripA
            // 
            this.statusStripA.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelA});
            this.statusStripA.Location = new System.Drawing.Point(0, 409);
            this.statusStripA.Name = "statusStripA";
            this.statusStripA.Size = new System.Drawing.Size(1158, 22);
            this.statusStripA.TabIndex = 114;
            this.statusStripA.Text = "statusStrip1";
            // 
            // toolStripStatusLabelA
            // 
            this.toolStripStatusLabelA.Name = "toolStripStatusLabelA";
            this.toolStripStatusLabelA.Size = new System.Drawing.Size(1143, 17);
            this.toolStripStatusLabelA.Spring = true;
            this.toolStripStatusLabelA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FormSetting_AllTypeBriteto_AllTypeKey_AllTemplate01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1158, 431);
            this.Controls.Add(this.statusStripA);
            this.Controls.Add(this.pnlTool);
            this.Controls.Add(this.tabcA_2);
            this.Controls.Add(this.tabcA);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormSetting_AllTypeBriteto_AllTypeKey_AllTemplate01";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "x 参数设置";
            this.Load += new System.EventHandler(this.FormSetting_AllTypeBriteto_AllTypeKey_AllTemplate01_Load);
            this.pnlTool.ResumeLayout(false);
            this.tabcA_2.ResumeLayout(false);
            this.tabpUserParaA_2.ResumeLayout(false);
            this.tabpUserParaB_2.ResumeLayout(false);
            this.tabpUserParaC_2.ResumeLayout(false);
            this.tabcA.ResumeLayout(false);
            this.tabpUserParaA.ResumeLayout(false);
            this.tabpFactoryParaA.ResumeLayout(false);
            this.statusStripA.ResumeLayout(false);
            this.statusStripA.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
