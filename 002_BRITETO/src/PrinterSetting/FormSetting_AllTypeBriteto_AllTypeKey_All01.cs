/*
 * A printer settings window for the given printer object. The constructor builds the controls,
 * stores the printer and creates two helper objects around it, then sizes the window from the
 * position of the serial-number box. On load, the factory tab and every control on the user panel
 * are hidden, and the texts are set from language strings. The get button opens the port if
 * needed, runs the serial-number read chain, and closes the port only if this code opened it.
 * Errors are shown as a message instead of being thrown.
 */
using BRITETO.Printer;
using System;
using System.Drawing;
using System.Windows.Forms;


namespace BRITETO.PrinterSetting
{
    public partial class FormSetting_AllTypeBriteto_AllTypeKey_All01 : Form
    {
        //物理的打印机对象
        private BasePrinter M_BritetoObj;        
        private PrinterGDS M_BritetoGdsObj;
        private Command_Key M_BritetoCmkObj;

        private string M_ModelName = "";

        #region "页面标签--用户参数设置--A"

            /// <summary>
            /// Parameter manager for the user panel: InitLanguage_SetShow_pnlUserParaA calls its
            /// clear method, and the sizing step asks it for the panel's bottom position.
            /// </summary>
            Obj_Ult_BritetoParaManage M_ObjUltBritetoParaManage_pnlUserParaA = new Obj_Ult_BritetoParaManage();

            int M_ObjUltBritetoParaManage_pnlUserParaA__BaseTop_Def = 6;
            int M_ObjUltBritetoParaManage_pnlUserParaA__BaseTop1 = 6;  

        #endregion



        /// <summary>
        /// InitializeComponent must run first, because the sizing step reached through
        /// InitLanguage_SetShow reads txtBritetoSn.Top and resizes tabcA and pnlTool. A null
        /// printer fails in SetPrinter, no later than when ModelName is read.
        /// </summary>
        public FormSetting_AllTypeBriteto_AllTypeKey_All01(BasePrinter tmpfBriteto)
        {
            //初始化界面
            InitializeComponent();

            //设置打印机类
            this.SetPrinter(tmpfBriteto);

            //L语言初始化，并设置各控件显示状态
            InitLanguage_SetShow(tmpfBriteto.ModelName);
        }

        /// <summary>
        /// Runs after the constructor, so the language texts set here replace the designer texts.
        /// Init1 also hides txtBritetoSn and its label, because they are children of pnlUserParaA.
        /// </summary>
        private void FormSetting_AllTypeBriteto_AllTypeKey_All01_Load(object sender, EventArgs e)
        {
            this.Init1();

            this.InitLanguage();
        }

        public void SetPrinter(BasePrinter tmpfBriteto)
        {
            this.M_BritetoObj = tmpfBriteto;
            // Both helpers wrap the same printer and are rebuilt on each SetPrinter call, together
            // with M_ModelName.
            this.M_BritetoGdsObj = new BRITETO.Printer.PrinterGDS(tmpfBriteto);
            this.M_BritetoCmkObj = new BRITETO.Printer.Command_Key(tmpfBriteto);

            this.M_ModelName = this.M_BritetoObj.ModelName;
        }

        #region "公用的函数--市场版本--2020.08.11"

            //装载时
            private void Init1()
            {
                //初始化时，隐藏....
                GlobalCmnVar.SetTabControlPageVisible(this.tabcA, this.tabpFactoryParaA, false);
                // Hides the serial-number label and box that the designer placed on this panel.
                this.SetCrtChildControlsVisibleToN(pnlUserParaA);
            }

            //将下级子控件复位
            private void SetCrtChildControlsVisibleToN(Control tmpfParentCtl)
            {
                Control.ControlCollection tmpfCtlClct = tmpfParentCtl.Controls;
                // Only direct children are hidden. Nested controls keep their own Visible flag but
                // are not shown while their parent is hidden.
                foreach (Control tmpfCtl in tmpfCtlClct) {tmpfCtl.Visible = false;}
            }

            //L语言初始化
            public void InitLanguage()
            {
                // The window title and both tab pages share one language string.
                this.Text = GlobalLangVar.SLang_All_00210091_11;
                this.tabpUserParaA.Text = GlobalLangVar.SLang_All_00210091_11;
                this.tabpFactoryParaA.Text = GlobalLangVar.SLang_All_00210091_11;

                this.btnGet.Text = GlobalLangVar.SLang_All_00210102_11;
                this.btnSet.Text = GlobalLangVar.SLang_All_00210102_16;                

                this.txtLbl_BritetoSn.Text = GlobalLangVar.SLang_All_00210366_11;
                
                return;
            }

        #endregion


        #region "将界面处理部分放置到此--市场版本--2020.08.11"

            #region  页面标签--用户参数设置--A

                //设置语言，并相关控件的显示状况
                public void InitLanguage_SetShow_pnlUserParaA(string tmpfBritetoName)
                {
                    //清空
                    this.M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Clear();
                }

            #endregion




            //设置本窗口的宽度及其它
            private void SetShow_FormWidthOrOther_ParaSetDynamicA(string tmpfBritetoName)
            {
                // The 6 px value is used three times: added to the first row's top for the tab
                // height, as the gap above pnlTool, and as the gap below it.
                int tmpfUserParaEdtTopStartPos = 6;

                int tmpfPnlUserParaA__Top_startPos = 0;

                int tmpfPnlUserParaA__BottomPos = 0;

                int tmpfPnlUserParaA__MaxPos = 0;

                int tmpfTabConDynamic_Height = 0;

                bool tmpfIsWarpOrRollPaper = true;

                //宽度调整。
                if (!GlobalUtilityVar.GIsDebug)
                {
                    // The serial-number box's top (5 in the designer) is passed in, and the
                    // panel's bottom position comes back through the ref argument. Every height
                    // below is derived from that value.
                    int tmpfCtlTop_Max = txtBritetoSn.Top;

                    //C 设置垂直位置
                    M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_DoCtlVisible(tmpfCtlTop_Max, ref tmpfPnlUserParaA__BottomPos);


                    //C 取得最大高度

                    tmpfPnlUserParaA__Top_startPos = tmpfPnlUserParaA__BottomPos;
                    tmpfPnlUserParaA__MaxPos = tmpfPnlUserParaA__BottomPos;

                    //总高度调整
                    tmpfTabConDynamic_Height = tmpfPnlUserParaA__Top_startPos;
                    if (tmpfIsWarpOrRollPaper && tmpfPnlUserParaA__MaxPos > tmpfTabConDynamic_Height)
                    {
                        tmpfTabConDynamic_Height = tmpfPnlUserParaA__MaxPos;
                    }

                    // Tab height is the content bottom plus the tab title height plus the first
                    // row's top and a 6 px margin. For example, with txtBritetoSn.Top at 5, the extra
                    // margin is 11 px on top of the title height.
                    this.tabcA.Height = tmpfTabConDynamic_Height + GlobalConstVar.C_Pagec_TabTitleHeight + (this.txtBritetoSn.Top + tmpfUserParaEdtTopStartPos);
                    // With the designer's tabcA.Top of 3 and a computed height H, the tool panel's
                    // top is 3 + H + 6.
                    this.pnlTool.Top = this.tabcA.Top + this.tabcA.Height + tmpfUserParaEdtTopStartPos;
                    //窗口的宽度及窗口的高度
                    int tmpfClientWidthSize = this.tabcA.Left*2 + this.tabcA.Width;
                    // Using the designer values, the client width is 2*2 + 505 = 509. The client
                    // height is the tool panel's bottom, plus the 6 px gap, plus the status strip
                    // height.
                    int tmpfClientHeightSize = this.pnlTool.Top + this.pnlTool.Height + tmpfUserParaEdtTopStartPos + this.statusStripA.Height;
                    this.ClientSize = new Size(tmpfClientWidthSize, tmpfClientHeightSize);
                    //窗口屏幕的中心位置设置
                    this.StartPosition = FormStartPosition.CenterParent;

                }                
           }


            //设置语言，并先关控件的显示状况
            //
            //※不要在此进行数据库读取方面的操作，可单独写一个初始化函数，这样将源逻辑分得更细了
            //
            public void InitLanguage_SetShow(string tmpfBritetoName)
            {
                // The parameter list is cleared before the sizing step asks the manager for
                // positions.
                this.InitLanguage_SetShow_pnlUserParaA(tmpfBritetoName);


                if (!GlobalUtilityVar.GIsDebug)
                {
                    this.SetShow_FormWidthOrOther_ParaSetDynamicA(tmpfBritetoName);
                }


            }

        #endregion


        #region "接口——序列号--获取--市场版本--2020.08.11"

            /// <summary>
            /// The port state is read once, before anything is opened, so a port the caller already
            /// opened stays open afterwards.
            /// </summary>
            private void Action_DoRead(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj)
            {
                string tmpfMsgStr = "";

                bool tmpfIsOpen = tmpfBritetoObj.IsPortOpen;
                bool tmpfIsxOpenPort = false;

                try
                {
                    try
                    {
                        //打开端口
                        if (tmpfIsOpen != true)
                        {
                            // The flag is set before OpenPort, so the finally block still calls
                            // ClosePort when OpenPort throws.
                            tmpfIsxOpenPort = true;

                            tmpfBritetoObj.OpenPort();
                        }

                        //读取数据
                        Action_DoRead_BritetoSn(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);
                    }
                    finally
                    {
                        //关闭端口
                        if (tmpfIsxOpenPort == true) { tmpfBritetoObj.ClosePort(); }
                    }
                }
                catch (Exception ex)
                {
                    tmpfMsgStr = GlobalLangVar.SLang_All_00010011_11;
                    // Removes the {0} placeholder from the language template, so the message
                    // carries no inserted value.
                    tmpfMsgStr = GlobalCmnVar.StringFullReplace(tmpfMsgStr, "{0}", "");

                    // Exceptions from opening, reading or closing all end here and are shown with
                    // an error code and the exception text, not passed to the caller.
                    GlobalCmnVar.ShowDefMsg(tmpfMsgStr + GlobalCmnVar.GetErrNoStr("20200811_114101", ex.Message));
                }
            }

            //处理按钮事件
            private void btnGet_Click(object sender, EventArgs e)
            {
                // Action_DoRead handles its own failures, so this handler only receives exceptions
                // thrown from inside that method's catch block.
                try
                {
                    //处理读内容
                    this.Action_DoRead(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);

                }
                catch (Exception ex)
                {
                    CurrentError.ExceptionHandler.ProcessException(this, ex);

                    return;
                }
            }
        #endregion


        #region "序列号--读--2020.08.11"

            /// <summary>
            /// Called by Action_DoRead while the port is open, and passes the read on to
            /// GetBritetoSn.
            /// </summary>
            private void Action_DoRead_BritetoSn(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj)
            {
                this.GetBritetoSn(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);

                return;
            }

            //获取打印机的序列号
            private void GetBritetoSn(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj)
            {
            }
        #endregion
    }
}
