/*
 * Groups WinForms controls into managed lists, lays them out, and runs a background USB lookup for
 * a named device. Obj_Ult_ManageDynamicA sizes its controls alike and places the visible ones in a
 * two-column grid, reporting the area they need. Obj_Ult_BritetoParaManage stacks groups of
 * controls vertically, hiding every control before it shows and positions the visible groups.
 * Obj_Ult_ThdReaA runs its lookup on a worker thread only when none is marked running. It stores
 * the outcome in public M_FunOut_ fields, then marshals a callback to the UI thread.
 * Obj_Ult_WifiAManage is a plain list of Wi-Fi name and auth pairs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using BRITETO.Printer;

namespace BRITETO.Printer {
    /// <summary>
    /// One control plus whether it should be shown; LtDynamicA_SetBtnPosByCtlVisibleIsY copies
    /// M_CtlVisibleIsY into the control's Visible property.
    /// </summary>
    public class Obj_Ult_DynamicA {
        public Control M_CtlA = null;
        public bool M_CtlVisibleIsY = true;
    }
    public class Obj_Ult_ManageDynamicA {
        public List<Obj_Ult_DynamicA> M_LtDynamicA = new List<Obj_Ult_DynamicA>();

        public int M_Width = 0;
        public int M_Height = 0;
        public void LtDynamicA_Add( Obj_Ult_DynamicA tmpfObj_Ult_DynamicA ) {
            M_LtDynamicA.Add( tmpfObj_Ult_DynamicA );
        }
        /// <summary>
        /// Removes entries from the end until the list is empty. Only the list references go; the
        /// controls stay on their form and are not disposed.
        /// </summary>
        public void LtDynamicA_Clear() {
            int i = 0;
            for ( ; M_LtDynamicA.Count > 0; ) {
                i = M_LtDynamicA.Count - 1;
                M_LtDynamicA.RemoveAt( i );
            } // for //clear ht
        }
        /// <summary>
        /// Gives every control the same M_Width by M_Height. Every entry needs a non-null M_CtlA,
        /// or this throws NullReferenceException.
        /// </summary>
        public void LtDynamicA_DoSetSizeOrOther() {
            Obj_Ult_DynamicA tmpf_Obj_Ult_DynamicA = null;
            int i = 0;
            for ( i = 0; i <= M_LtDynamicA.Count - 1; i++ ) {
                tmpf_Obj_Ult_DynamicA = M_LtDynamicA[ i ];
                tmpf_Obj_Ult_DynamicA.M_CtlA.Width = M_Width;
                tmpf_Obj_Ult_DynamicA.M_CtlA.Height = M_Height;
            }//for //for use
        }
        /// <summary>
        /// intTop and intLeft are the grid's margins. intBtnSettingIdx counts the controls placed
        /// so far and decides each one's row and column.
        /// </summary>
        private int intTop = 17;
        private int intLeft = 23;
        private int intBtnSettingIdx = 0;

        public int M_Res_TotalWidth = 0;
        public int M_Res_TotalHeight = 0;

        /// <summary>
        /// Puts the control in slot intBtnSettingIdx of a two-column grid, with row idx / 2 and a
        /// 14-pixel gap between rows. Even slots sit at intLeft, odd ones at the control's width
        /// plus twice intLeft. Example with Height 40 and Width 100: slot 3 gets Top 17 + 1*54 = 71
        /// and Left 100 + 46 = 146. IsTestBtn is not read.
        /// </summary>
        private void SetBtnPos( Control btnTemp, bool IsTestBtn ) {
            btnTemp.Top = intTop + ( intBtnSettingIdx / 2 ) * ( btnTemp.Height + 14 );
            if ( intBtnSettingIdx % 2 == 0 ) {
                btnTemp.Left = intLeft;
            } else {
                btnTemp.Left = btnTemp.Width + ( intLeft * 2 );
            }
            intBtnSettingIdx++;
        }
        /// <summary>
        /// Restarts slot counting at 0, hides controls marked invisible and places the visible ones
        /// in list order without gaps. Call LtDynamicA_DoSetSizeOrOther first so the control sizes
        /// SetBtnPos reads match the M_Width and M_Height used for the totals below.
        /// </summary>
        public void LtDynamicA_SetBtnPosByCtlVisibleIsY( ref int tmpfTotalWidth, ref int tmpfTotalHeight ) {
            Obj_Ult_DynamicA tmpf_Obj_Ult_DynamicA = null;
            int i = 0;
            int w = 0, h = 0;

            tmpfTotalWidth = 0;
            tmpfTotalHeight = 0;

            intBtnSettingIdx = 0;
            for ( i = 0; i <= M_LtDynamicA.Count - 1; i++ ) {
                tmpf_Obj_Ult_DynamicA = M_LtDynamicA[ i ];
                if ( tmpf_Obj_Ult_DynamicA.M_CtlVisibleIsY == true ) {
                    tmpf_Obj_Ult_DynamicA.M_CtlA.Visible = true;
                    SetBtnPos( tmpf_Obj_Ult_DynamicA.M_CtlA, false );
                } else {
                    tmpf_Obj_Ult_DynamicA.M_CtlA.Visible = false;
                }
            }//for //for use
            // Width always assumes two columns, and a half-filled last row counts as a full row.
            // Example: 5 visible, M_Width 100, M_Height 40 gives w = (100+23)*2+20 = 266 and h =
            // (2+1)*54+20 = 182; with none visible, h is 20.
            if ( intBtnSettingIdx % 2 == 0 ) {
                w = ( M_Width + intLeft ) * 2 + 20;
                h = ( intBtnSettingIdx / 2 ) * ( M_Height + 14 ) + 20;
            } else {
                w = ( M_Width + intLeft ) * 2 + 20;
                h = ( ( intBtnSettingIdx / 2 ) + 1 ) * ( M_Height + 14 ) + 20;
            }
            tmpfTotalWidth = w;
            tmpfTotalHeight = h;

            M_Res_TotalWidth = w;
            M_Res_TotalHeight = h;
        }
    }
    /// <summary>
    /// One group of controls placed together: all of them get the same Top, and TheHeight decides
    /// how far the next visible group is pushed down.
    /// </summary>
    public class Obj_Ult_BritetoPara {
        public List<Control> M_LtCtl = new List<Control>();
        public void LtCtl_Add( Control tmpfObj_Control ) {
            M_LtCtl.Add( tmpfObj_Control );
        }
        public void LtCtl_Clear() {
            int i = 0;
            for ( ; M_LtCtl.Count > 0; ) {
                i = M_LtCtl.Count - 1;
                M_LtCtl.RemoveAt( i );
            } // for //clear ht
        }
        public bool VisibleIsY = true;
        public int TheHeight = 0;
        public string TheTitle = "";
    }
    public class Obj_Ult_BritetoParaManage {
        public List<Obj_Ult_BritetoPara> M_LtBritetoPara = new List<Obj_Ult_BritetoPara>();
        public void LtBritetoPara_Add( Obj_Ult_BritetoPara tmpfObj_Ult_BritetoPara ) {
            M_LtBritetoPara.Add( tmpfObj_Ult_BritetoPara );
        }
        public void LtBritetoPara_Clear() {
            int i = 0;
            for ( ; M_LtBritetoPara.Count > 0; ) {
                i = M_LtBritetoPara.Count - 1;
                M_LtBritetoPara.RemoveAt( i );
            } // for //clear ht
        }
        /// <summary>
        /// Works in two passes. The first hides every control of every group, so groups with
        /// VisibleIsY false stay hidden. The second gives each visible group's controls the running
        /// top, then advances it by TheHeight plus 6. Example: base 10, visible heights 20 and 30
        /// give tops 10 and 36 and tmpfHeight 72.
        /// </summary>
        public void LtBritetoPara_DoCtlVisible( int tmpfBaseTop, ref int tmpfHeight ) {
            string tmpf_str = "";

            int i = 0, j = 0;
            Obj_Ult_BritetoPara tmpf_Obj_Ult_BritetoPara = null;
            Control tmpf_Obj_Control = null;
            Label tmpf_Obj_Label = null;
            TextBox tmpf_Obj_TextBox = null;

            int tmpf_Top = 0;
            int tmpf_SpaceOfHeight = 0;
            int tmpf_CanUseVisibleCtlCnt = 0;
            tmpfHeight = 0;
            for ( i = 0; i <= M_LtBritetoPara.Count - 1; i++ ) {
                tmpf_Obj_Ult_BritetoPara = M_LtBritetoPara[ i ];
                for ( j = 0; j <= tmpf_Obj_Ult_BritetoPara.M_LtCtl.Count - 1; j++ ) {
                    tmpf_Obj_Control = tmpf_Obj_Ult_BritetoPara.M_LtCtl[ j ];
                    tmpf_Obj_Control.Visible = false;
                }
            }//for

            tmpf_Top = tmpfBaseTop;
            tmpf_SpaceOfHeight = 6;
            tmpf_CanUseVisibleCtlCnt = 0;
            for ( i = 0; i <= M_LtBritetoPara.Count - 1; i++ ) {
                tmpf_Obj_Ult_BritetoPara = M_LtBritetoPara[ i ];
                if ( tmpf_Obj_Ult_BritetoPara.VisibleIsY == true ) {
                    // Builds a text trace of each visible group's title, top, height and spacing,
                    // sent to GlobalCmnVar.TempLog and to the debug log at the end.
                    tmpf_str =
                        tmpf_str + GlobalCmnVar.MyNewLine + tmpf_Obj_Ult_BritetoPara.TheTitle
                        + ",Top:" +
                        tmpf_Top.ToString()
                        + ",TheHeight:"
                        + tmpf_Obj_Ult_BritetoPara.TheHeight.ToString()
                        + ",SpaceOfHeight:"
                        + tmpf_SpaceOfHeight.ToString()
                        + ",sum:"
                        + ( tmpf_Obj_Ult_BritetoPara.TheHeight + tmpf_SpaceOfHeight ).ToString()
                        ;
                    for ( j = 0; j <= tmpf_Obj_Ult_BritetoPara.M_LtCtl.Count - 1; j++ ) {
                        tmpf_Obj_Control = tmpf_Obj_Ult_BritetoPara.M_LtCtl[ j ];
                        if ( tmpf_Obj_Control is Label ) {
                            tmpf_Obj_Label = (Label)tmpf_Obj_Control;
                            GlobalUtilityVar.TempLog( tmpf_Obj_Label.Text );
                        } else if ( tmpf_Obj_Control is TextBox ) {
                            tmpf_Obj_TextBox = (TextBox)tmpf_Obj_Control;
                            GlobalUtilityVar.TempLog( tmpf_Obj_TextBox.Text );
                        }

                        tmpf_Obj_Control.Visible = true;
                        tmpf_Obj_Control.Top = tmpf_Top;
                    }//for

                    tmpf_CanUseVisibleCtlCnt++;
                    tmpf_Top = tmpf_Top + tmpf_Obj_Ult_BritetoPara.TheHeight + tmpf_SpaceOfHeight;
                }
            }//for
            tmpfHeight = tmpf_Top;
            GlobalCmnVar.TempLog( tmpf_str );


            GlobalUtilityVar.WriteALineToLogFile( tmpf_str );
        }
    }
    /// <summary>
    /// Runs one USB device lookup on a background thread and hands its result to the UI through
    /// public fields and a callback on a text box's thread.
    /// </summary>
    public class Obj_Ult_ThdReaA {
        Thread thdR;
        public bool M_ThdRunIsY;
        object syncCancelCommunication = new object();
        bool cancelCommunication;
        /// <summary>
        /// Both accessors lock syncCancelCommunication, so a value set on one thread is read
        /// consistently on another; ThdTryStop is what sets it.
        /// </summary>
        public bool CancelCommunication {
            get {
                bool result;
                Monitor.Enter( syncCancelCommunication );
                try {
                    result = this.cancelCommunication;
                }
                finally {
                    Monitor.Exit( syncCancelCommunication );
                }
                return result;
            }
            set {
                Monitor.Enter( syncCancelCommunication );
                try {
                    this.cancelCommunication = value;
                }
                finally {
                    Monitor.Exit( syncCancelCommunication );
                }
            }
        }
        /// <summary>
        /// Name1 is the name handed to the worker. Name2 holds the name of the lookup in progress
        /// and is cleared when it ends, so ThdTryStart refuses a repeat of that name while it runs.
        /// </summary>
        string M_FunIn_BritetoName1 = "";
        string M_FunIn_BritetoName2 = "";
        public string M_FunOut_BritetoName1_Str = "";
        public bool M_FunOut_BritetoName1_IsOk = false;
        public bool M_FunOut_ResSuccIsY = false;
        public string M_FunOut_MsgForShow = "";
        public string M_FunOut_BritetoVidPid = "";

        TextBox M_txtBritetoVpid = null;
        /// <summary>
        /// Returns false for a null or empty name, for the name already in progress, or while a
        /// worker runs. Otherwise it records the name, starts a background thread that won't keep
        /// the process alive at exit, and returns true.
        /// </summary>
        public bool ThdTryStart( string tmpfBritetoName1 ) {
            bool res = false;
            if ( string.IsNullOrEmpty( tmpfBritetoName1 ) == true ) {
                return false;
            }
            if ( tmpfBritetoName1 == M_FunIn_BritetoName2 ) {
                return false;
            }
            if ( M_ThdRunIsY == true ) { return false; }
            if ( M_ThdRunIsY == false ) {
                thdR = new Thread( new ThreadStart( ThdExecute ) );
                thdR.IsBackground = true;
                M_FunIn_BritetoName1 = tmpfBritetoName1;
                M_FunIn_BritetoName2 = tmpfBritetoName1;
                // This flag is set before Start, and ThdExecute clears it when it finishes.
                M_ThdRunIsY = true;
                thdR.Start();

                res = true;
            }
            return res;
        }
        /// <summary>
        /// Returns true only when no worker is running. Otherwise it sets CancelCommunication,
        /// waits one second and returns false without checking whether the worker has ended.
        /// </summary>
        public bool ThdTryStop() {
            bool res = false;
            if ( M_ThdRunIsY == false ) { res = true; };
            if ( M_ThdRunIsY == true ) {
                CancelCommunication = true;
                Thread.Sleep( 1000 );
            }
            return res;
        }
        public void SetTxtBritetoVpid( TextBox tmpf_txtBritetoVpid ) {
            M_txtBritetoVpid = tmpf_txtBritetoVpid;
        }
        TextBox M_txtCmnReading = null;
        Panel M_pnlCmnReading = null;
        Form M_frm1 = null;
        public void SetCtl_txtCmnReading( TextBox tmpf_txtCmnReading ) {
            M_txtCmnReading = tmpf_txtCmnReading;
        }
        public void SetCtl_pnlCmnReading( Panel tmpf_pnlCmnReading ) {
            M_pnlCmnReading = tmpf_pnlCmnReading;
        }
        public void SetCtl_frm1( Form tmpf_frm1 ) {
            M_frm1 = tmpf_frm1;
        }
        /// <summary>
        /// Runs on the worker thread and does the lookup into locals. It assigns all five M_FunOut_
        /// fields before clearing M_ThdRunIsY and the in-progress name.
        /// </summary>
        void ThdExecute() {
            string tmpf_BritetoName1 = "";
            string tmpf_BritetoName1_Str = "";
            bool tmpf_BritetoName1_IsOk = false;
            bool tmpfResSuccIsY = false;
            string tmpfMsgForShow = "";
            string tmpfResBritetoVidPid = "";

            tmpf_BritetoName1 = M_FunIn_BritetoName1;
            DevInfo_UsbDevInfo_VidPid_1( tmpf_BritetoName1, ref tmpf_BritetoName1_Str, ref tmpf_BritetoName1_IsOk, ref tmpfResSuccIsY, ref tmpfMsgForShow, ref tmpfResBritetoVidPid );

            M_FunOut_BritetoName1_Str = tmpf_BritetoName1_Str;
            M_FunOut_BritetoName1_IsOk = tmpf_BritetoName1_IsOk;
            M_FunOut_ResSuccIsY = tmpfResSuccIsY;
            M_FunOut_MsgForShow = tmpfMsgForShow;
            M_FunOut_BritetoVidPid = tmpfResBritetoVidPid;
            M_ThdRunIsY = false;
            M_FunIn_BritetoName2 = "";

            // Invoke runs ThdCompleted on the thread that owns M_txtBritetoVpid and blocks the
            // worker until it returns. With no text box set, no completion callback happens.
            if ( M_txtBritetoVpid != null ) {
                M_txtBritetoVpid.Invoke( new EventHandler( ThdCompleted ), this, new EventArgs() );
            }
        }
        /// <summary>
        /// Runs on the UI thread. M_txtCmnReading must have been set through SetCtl_txtCmnReading,
        /// since it is otherwise null.
        /// </summary>
        void ThdCompleted( object sender, EventArgs e ) {
            M_txtCmnReading.Text = M_txtCmnReading.Text + "。。。";
        }
        /// <summary>
        /// Starts from success with no message. Hubs are scanned only when the name has the USB
        /// VID/PID check feature. Each PNPDeviceID is tested against up to two patterns, each
        /// enabled by its own feature flag. The first match sets IsOk, the model name and the
        /// VID/PID part, then returns.
        /// </summary>
        void DevInfo_UsbDevInfo_VidPid_1( string tmpfBritetoName1, ref string tmpfBritetoName1_Str, ref bool tmpfBritetoName1_IsOk, ref bool tmpfResSuccIsY, ref string tmpfMsgForShow, ref string tmpfResBritetoVidPid ) {
            string tmpf_str = "";
            int i = 0;
            bool tmpfFoundIsY = false;
            USBHubEntityInfo[] arrUSBHubEntityInfos = null;

            tmpfBritetoName1_IsOk = false;
            tmpfResSuccIsY = true;
            tmpfMsgForShow = "";
            tmpfResBritetoVidPid = "";
            tmpfFoundIsY = false;

            if ( GlobalCmnVar.ContainsBritetoName( tmpfBritetoName1, GlobalConst.FTN_UsbVidPidCheck__01_IsY ) == true ) {
                arrUSBHubEntityInfos = CmnUSB.GetUSBHubs();
                if ( arrUSBHubEntityInfos != null ) {
                    for ( i = 0; i <= arrUSBHubEntityInfos.Length - 1; i++ ) {
                        tmpf_str = arrUSBHubEntityInfos[ i ].PNPDeviceID;
                        if ( GlobalCmnVar.ContainsBritetoName( tmpfBritetoName1, GlobalConst.FTN_UsbVidPidCheck__VpidPart1_DL_888T__01_IsY ) == true ) {
                            
                            if ( tmpfFoundIsY == false ) {
                                if ( GlobalPrintConst.CheckVpid1IsOk_CModelName_1094( tmpf_str ) == true ) {
                                    tmpfFoundIsY = true;

                                    tmpfBritetoName1_IsOk = true;
                                    tmpfResSuccIsY = true;
                                    tmpfMsgForShow = "";
                                    tmpfBritetoName1_Str = GlobalPrintConst.GetDef__CModelName_1094();
                                    tmpfResBritetoVidPid = GlobalPrintConst.GetVpid1Part_CModelName_1094();
                                    return;
                                }
                            }
                        }
                        if ( GlobalCmnVar.ContainsBritetoName( tmpfBritetoName1, GlobalConst.FTN_UsbVidPidCheck__VpidPart2_DL_888T__01_IsY ) == true ) {
                            if ( tmpfFoundIsY == false ) {
                                if ( GlobalPrintConst.CheckVpid2IsOk_CModelName_1094( tmpf_str ) == true ) {
                                    tmpfFoundIsY = true;

                                    tmpfBritetoName1_IsOk = true;
                                    tmpfResSuccIsY = true;
                                    tmpfMsgForShow = "";
                                    tmpfBritetoName1_Str = GlobalPrintConst.GetDef__CModelName_1057();
                                    tmpfResBritetoVidPid = GlobalPrintConst.GetVpid2Part_CModelName_1094();
                                    return;
                                }
                            }
                        }
                        // Reached for a hub matching neither pattern, so it records failure with
                        // the not-found message; a later matching hub overrides it by returning
                        // success. Example: hubs A then B, with B matching the first pattern, ends
                        // in success. A name without the feature, a null result or an empty array
                        // leaves success with IsOk false.
                        if ( tmpfFoundIsY == false ) {
                            tmpfResSuccIsY = false;
                            tmpfMsgForShow = GlobalLangVar.SLang_All_00210272_11;
                        }
                    }//for
                }//if
            }//if
        }
    }

    /// <summary>
    /// WifiAuth is held as text and starts as 0.
    /// </summary>
    public class Obj_Ult_WifiA {
        public string WifiName = "";
        public string WifiAuth = "0";
    }
    public class Obj_Ult_WifiAManage {
        public List<Obj_Ult_WifiA> M_LtWifiA = new List<Obj_Ult_WifiA>();
        public void LtWifiA_Add( Obj_Ult_WifiA tmpfObj_Ult_WifiA ) {
            M_LtWifiA.Add( tmpfObj_Ult_WifiA );
        }
        public void LtWifiA_Clear() {
            int i = 0;
            for ( ; M_LtWifiA.Count > 0; ) {
                i = M_LtWifiA.Count - 1;
                M_LtWifiA.RemoveAt( i );
            } // for //clear ht
        }
    }
}
