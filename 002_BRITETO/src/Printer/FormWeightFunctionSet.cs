/*
 * Reads and writes two printer settings, a city value and a wind-level value, and sends single
 * named actions to the printer through a PrinterGDS wrapper built around a BasePrinter. Each
 * setting is turned into a combo caption on read and back into a device value on write, using
 * dictionaries from GlobalCmnDalnerixVar.CurrBriteto. Every device method opens the port only if
 * it is closed and, in finally, closes it only if it opened it, so a method that calls the others
 * can keep one port session open for all of them. SetPrinter must be called before the form loads,
 * because Load clears the selections, fills the combos and texts, and then reads both settings
 * from the device.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BRITETO.Printer
{
    // 重量功能设置
    public partial class FormWeightFunctionSet : Form
    {
        /// <summary>
        /// Starts from GlobalConstVar.Area_1_Customer and is replaced in Init1 by
        /// GlobalDevBriteto.Area; both are cast to byte, which in an unchecked context keeps only
        /// the low 8 bits.
        /// </summary>
        private byte M_Area = (byte)GlobalConstVar.Area_1_Customer;

        /// <summary>
        /// Only builds the controls; no printer is attached until SetPrinter runs.
        /// </summary>
        public FormWeightFunctionSet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// All three stay null until SetPrinter; the device methods return false at once when the
        /// BasePrinter they receive is null, so without a printer the buttons do nothing on the
        /// device.
        /// </summary>
        private BasePrinter M_BritetoObj = null;
        private PrinterGDS M_BritetoGdsObj = null;
        private Command_Key M_BritetoCmkObj = null;

        /// <summary>
        /// Both wrappers are built around the same BasePrinter, so they share its port state;
        /// calling this again replaces all three objects.
        /// </summary>
        public void SetPrinter(BasePrinter tmpfPrint)
        {
            M_BritetoObj = tmpfPrint;
            M_BritetoGdsObj = new PrinterGDS(tmpfPrint);
            M_BritetoCmkObj = new Command_Key(tmpfPrint);
        }

        /// <summary>
        /// Order matters: Init1 clears both selections, InitLanguage fills the combo items that the
        /// read needs in order to select a caption, and only then does Action_DoRead query the
        /// device. tmpfTip1 is not shown here because Action_DoRead shows its own message.
        /// </summary>
        private void FormWeightFunctionSet_Load(object sender, EventArgs e)
        {
            string tmpfTip1 = ""; 
            
            Init1();

            InitLanguage(); 
            
            Action_DoRead(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref tmpfTip1);

            // -- End
        }

        /// <summary>
        /// Does no check and returns false, so the set handlers skip Action_DoResetPrinter and the
        /// restart suffix on their success message.
        /// </summary>
        private bool Action_CheckData_ParaSetIsMustToResetBriteto()
        {
            /// <summary>
            /// 前置校验
            /// </summary>
            bool tmpfRtn = false;

            // -- Check
            tmpfRtn = false; 

            // -- Ret
            return tmpfRtn; 
        }

        /// <summary>
        /// Sends PrinterGDS.DO_reset_printer through DoActive and returns true only when DoActive
        /// returns true. Any exception is caught without a message and gives false, and tmpfTip1 is
        /// cleared but never filled, so callers get no text from here.
        /// </summary>
        private bool Action_DoResetPrinter(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
        {
            /// <summary>
            /// 复位打印机
            /// </summary>

            if (tmpfBritetoObj == null) { return false; }

            // --
            bool tmpfBritetoIsOpen = false;
            // Records whether this call opened the port, so that finally closes only a port it
            // opened and a port the caller left open stays open.
            bool tmpfIsOpenPort = false;
            bool tmpfRtn = false;
            tmpfTip1 = "";

            bool tmpfR1 = false; ;


            try
            {
                // --  
                tmpfBritetoIsOpen = tmpfBritetoObj.IsPortOpen;
                if (tmpfBritetoIsOpen == false)
                {
                    tmpfIsOpenPort = true;
                    tmpfBritetoObj.OpenPort();
                }


                tmpfR1 = tmpfBritetoGdsObj.DoActive(PrinterGDS.DO_reset_printer);
                if (tmpfR1 == true)
                {
                    tmpfRtn = true;
                }
                else
                {

                }
                // --
            }
            catch
            {

            }
            finally
            {
                // -- Err Handler
                if (tmpfIsOpenPort == true)
                {
                    tmpfBritetoObj.ClosePort();
                }
            }

            // --
            return tmpfRtn;
        }


        /// <summary>
        /// Reads PARA_used_city, turns the raw device value into a caption using the dictionary
        /// from GetWfCityInfo, and selects that caption in cmbWf_City. Returns true whenever no
        /// exception occurs, even when no caption matched; in that case the combo keeps its current
        /// selection, which is blank right after Action_InitBeforeReadAllRara.
        /// </summary>
        private bool Action_DoRead_WfCity(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
        {
            /// <summary>
            /// 读 城市
            /// </summary>
            tmpfTip1 = "";

            if (tmpfBritetoObj == null) { return false; }

            // --
            bool tmpfBritetoIsOpen = tmpfBritetoObj.IsPortOpen ;
            bool tmpfIsOpenPort = false; 
            int tmpfTag = 0;
            string tmpfRtnTmp1 = "";
            string tmpfRtnTmp2 = "";
            string tmpfER1 = "";
            bool tmpfIsGetED = false;
            bool tmpfBRtn = false;

            try
            {
                // --  
                if (tmpfBritetoIsOpen == false)
                {
                    tmpfIsOpenPort = true; 
                    tmpfBritetoObj.OpenPort();
                }
                tmpfRtnTmp1 = tmpfBritetoGdsObj.GetVal(PrinterGDS.PARA_used_city);
                Dictionary<string, string> tmpfDictRela = new Dictionary<string, string>();
                GlobalCmnDalnerixVar.CurrBriteto.GetWfCityInfo(ref tmpfDictRela);
                // Only tmpfTag 1 leads to a selection; any other tag leaves the combo untouched
                // and still counts as a successful read.
                tmpfRtnTmp2 = GlobalCmnDalnerixVar.DictValue2Caption(tmpfRtnTmp1, tmpfDictRela, ref tmpfTag);
                if (tmpfTag == 1)
                {
                    GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbWf_City, tmpfRtnTmp2);
                }
                tmpfBRtn = true;

                // -- 
            }
            catch (Exception ex)
            {
                GlobalCmnVar.TempLog(ex.Message);
                // When the handler sets tmpfIsGetED to true, the tip stays empty and the caller
                // shows nothing; otherwise the handler's text becomes the tip.
                MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(this, ex, ref tmpfER1, ref tmpfIsGetED);
                if (tmpfIsGetED == true)
                { }
                else
                {
                    tmpfTip1 = tmpfER1;
                }
            }
            finally
            {
                // -- Err Handler
                if (tmpfIsOpenPort == true)
                {
                    tmpfBritetoObj.ClosePort();
                }

                // -- 
            }

            // --
            return tmpfBRtn;
        }

        /// <summary>
        /// Maps the combo text back to a device value and writes it to PARA_used_city. When SetVal
        /// returns false the tip names the city label; when the caption does not map, the method
        /// returns false with an empty tip, so the caller shows nothing, which is why the set
        /// handler validates first.
        /// </summary>
        private bool Action_DoWrite_WfCity(BasePrinter tmpfBritetoObj,PrinterGDS tmpfBritetoGdsObj,Command_Key tmpfBritetoCmkObj,ref string tmpfTip1)
        {
            if (tmpfBritetoObj == null) { return false; }

            // --
            bool tmpfBritetoIsOpen = false;
            bool tmpfIsOpenPort = false;
            int tmpfTag = 0;
            string tmpfRtnTmp1;
            string tmpfRtnTmp2;
            bool tmpfRtn = false;
            tmpfTip1 = "";
            bool tmpfBRtn = false;

            try
            {
                // --  
                tmpfBritetoIsOpen = tmpfBritetoObj.IsPortOpen;
                if (tmpfBritetoIsOpen == false)
                {
                    tmpfIsOpenPort = true;
                    tmpfBritetoObj.OpenPort();
                }
                Dictionary<string, string> tmpfDictRela = new Dictionary<string, string>();
                GlobalCmnDalnerixVar.CurrBriteto.GetWfCityInfo(ref tmpfDictRela);
                tmpfRtnTmp2 = cmbWf_City.Text;
                // The lookup is repeated here instead of reusing the validation result, so the
                // value written is based on the combo text at the moment of the write.
                tmpfRtnTmp1 = GlobalCmnDalnerixVar.DictCaption2Value(tmpfRtnTmp2, tmpfDictRela, ref tmpfTag);
                if (tmpfTag == 1)
                {
                    tmpfBRtn = tmpfBritetoGdsObj.SetVal(PrinterGDS.PARA_used_city, tmpfRtnTmp1,false);
                    if (tmpfBRtn == true)
                    {
                        tmpfRtn = true;
                    }
                    else
                    {
                        tmpfTip1 = string.Format(GlobalLangVar.SLang_Pos_00010062_11, GlobalLangVar.SLang_All_00210037_11) ;
                    }
                }
                // --
            }
            catch (Exception ex)
            {
                string tmpfER1 = "";
                bool tmpfIsGetED = false;
                GlobalCmnVar.TempLog(ex.Message);
                MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(this, ex, ref tmpfER1, ref tmpfIsGetED);
                if (tmpfIsGetED == false)
                {
                    tmpfTip1 = tmpfER1;
                }
            }
            finally
            {
                // -- Err Handler
                if (tmpfIsOpenPort == true)
                {
                    tmpfBritetoObj.ClosePort();
                }
            }

            // --
            return tmpfRtn;
        }

        /// <summary>
        /// Validates without touching the device: succeeds only when DictCaption2Value gives tag 1
        /// for the current combo text. Otherwise the tip is SLang_Pos_00010059_11 formatted with
        /// the city label, so empty text or a caption missing from the dictionary is rejected here.
        /// </summary>
        private bool Action_CheckData_WfCity(ref string tmpfTip1)
        {
            /// <summary>
            /// 城市 校验
            /// </summary>
            bool tmpfRtn = false;
            tmpfTip1 = "";

            // -- Check
            int tmpfTag = 0;
            string tmpfRtnTmp1;
            string tmpfRtnTmp2;
            Dictionary<string, string> tmpfDictRela = new Dictionary<string, string>();
            GlobalCmnDalnerixVar.CurrBriteto.GetWfCityInfo(ref tmpfDictRela);
            tmpfRtnTmp2 = cmbWf_City.Text;
            tmpfRtnTmp1 = GlobalCmnDalnerixVar.DictCaption2Value(tmpfRtnTmp2, tmpfDictRela, ref tmpfTag);
            if (tmpfTag == 1)
            {
                tmpfRtn = true;
            }
            else
            {
                tmpfTip1 = string.Format(GlobalLangVar.SLang_Pos_00010059_11, GlobalLangVar.SLang_All_00210037_11) ;
            }

            // -- Ret
            return tmpfRtn;
        }

        /// <summary>
        /// Shows a message only when the read produced error text; a successful read just updates
        /// the combo.
        /// </summary>
        private void btnGetWf_City_Click(object sender, EventArgs e)
        {
            /// <summary>
            /// Btn Get WfCity
            /// </summary>

            string tmpfTip1 = "" ;
            Action_DoRead_WfCity(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref tmpfTip1);
            if (string.IsNullOrEmpty(tmpfTip1) == false)
            {
                GlobalCmnVar.ShowDefMsg(tmpfTip1);
            }
        }

        /// <summary>
        /// Runs validate, write, optional reset, then a success message in that order. Each failing
        /// step shows its tip when non-empty and returns, so the write never runs on text that
        /// failed validation.
        /// </summary>
        private void btnSetWf_City_Click(object sender, EventArgs e)
        {
            /// <summary>
            /// Btn Set WfCity
            /// </summary>

            bool tmpfChk = false;
            string tmpfTip1 = "";


            tmpfChk = Action_CheckData_WfCity(ref tmpfTip1);
            if (tmpfChk == false)
            {
                if (tmpfTip1 != "")
                {
                    GlobalCmnVar.ShowDefMsg(tmpfTip1);
                }
                return;
            }

            tmpfChk = Action_DoWrite_WfCity(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref tmpfTip1);
            // -- Chk
            if (tmpfChk == false)
            {
                if (tmpfTip1 != "")
                {
                    GlobalCmnVar.ShowDefMsg(tmpfTip1);
                }
                return;
            }
            // --
            tmpfChk = Action_CheckData_ParaSetIsMustToResetBriteto(); 
            if (tmpfChk == true)
            {
                Action_DoResetPrinter(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref tmpfTip1);
            }
            // --
            tmpfTip1 = string.Format(GlobalLangVar.SLang_Pos_00010063_11, GlobalLangVar.SLang_All_00210037_11) ;
            // -- 
            if (tmpfChk == true)
            {
                // Appended only when the reset check returned true, telling the user the printer
                // is restarting.
                tmpfTip1 = tmpfTip1 + GlobalLangVar.SCmn_ResourceMine_WaitForRestaring;
            }
            // --
            GlobalCmnVar.ShowDefMsg(tmpfTip1);
        }


        /// <summary>
        /// Same steps as the city read, but with PARA_wind_ctrl, the GetWfWindRstLevelInfo
        /// dictionary and cmbWf_WindRstLevel; an unmatched value leaves the combo unchanged while
        /// still returning true.
        /// </summary>
        private bool Action_DoRead_WfWindRstLevel(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
        {
            /// <summary>
            /// 读 抗风等级
            /// </summary>
            tmpfTip1 = "";

            if (tmpfBritetoObj == null) { return false; }

            // --
            bool tmpfBritetoIsOpen = tmpfBritetoObj.IsPortOpen;
            bool tmpfIsOpenPort = false;
            int tmpfTag = 0;
            string tmpfRtnTmp1 = "";
            string tmpfRtnTmp2 = "";
            string tmpfER1 = "";
            bool tmpfIsGetED = false;
            bool tmpfBRtn = false;

            try
            {
                // --  
                if (tmpfBritetoIsOpen == false)
                {
                    tmpfIsOpenPort = true;
                    tmpfBritetoObj.OpenPort();
                }
                tmpfRtnTmp1 = tmpfBritetoGdsObj.GetVal(PrinterGDS.PARA_wind_ctrl);
                Dictionary<string, string> tmpfDictRela = new Dictionary<string, string>();
                GlobalCmnDalnerixVar.CurrBriteto.GetWfWindRstLevelInfo(ref tmpfDictRela);
                tmpfRtnTmp2 = GlobalCmnDalnerixVar.DictValue2Caption(tmpfRtnTmp1, tmpfDictRela, ref tmpfTag);
                if (tmpfTag == 1)
                {
                    GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbWf_WindRstLevel, tmpfRtnTmp2);
                }
                tmpfBRtn = true;

                // -- 
            }
            catch (Exception ex)
            {
                GlobalCmnVar.TempLog(ex.Message);
                MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(this, ex, ref tmpfER1, ref tmpfIsGetED);
                if (tmpfIsGetED == true)
                { }
                else
                {
                    tmpfTip1 = tmpfER1;
                }
            }
            finally
            {
                // -- Err Handler
                if (tmpfIsOpenPort == true)
                {
                    tmpfBritetoObj.ClosePort();
                }

                // -- 
            }

            // --
            return tmpfBRtn;
        }

        /// <summary>
        /// Mirrors the city write for PARA_wind_ctrl; a rejected SetVal yields a tip formatted with
        /// the wind-level label SLang_All_00210038_11 instead of the city label.
        /// </summary>
        private bool Action_DoWrite_WfWindRstLevel(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
        {
            if (tmpfBritetoObj == null) { return false; }

            // --
            bool tmpfBritetoIsOpen = false;
            bool tmpfIsOpenPort = false;
            int tmpfTag = 0;
            string tmpfRtnTmp1;
            string tmpfRtnTmp2;
            bool tmpfRtn = false;
            tmpfTip1 = "";
            bool tmpfBRtn = false;

            try
            {
                // --  
                tmpfBritetoIsOpen = tmpfBritetoObj.IsPortOpen;
                if (tmpfBritetoIsOpen == false)
                {
                    tmpfIsOpenPort = true;
                    tmpfBritetoObj.OpenPort();
                }
                Dictionary<string, string> tmpfDictRela = new Dictionary<string, string>();
                GlobalCmnDalnerixVar.CurrBriteto.GetWfWindRstLevelInfo(ref tmpfDictRela);
                tmpfRtnTmp2 = cmbWf_WindRstLevel.Text;
                tmpfRtnTmp1 = GlobalCmnDalnerixVar.DictCaption2Value(tmpfRtnTmp2, tmpfDictRela, ref tmpfTag);
                if (tmpfTag == 1)
                {
                    tmpfBRtn = tmpfBritetoGdsObj.SetVal(PrinterGDS.PARA_wind_ctrl, tmpfRtnTmp1, false);
                    if (tmpfBRtn == true)
                    {
                        tmpfRtn = true;
                    }
                    else
                    {
                        tmpfTip1 = string.Format(GlobalLangVar.SLang_Pos_00010062_11, GlobalLangVar.SLang_All_00210038_11);
                    }
                }
                // --
            }
            catch (Exception ex)
            {
                string tmpfER1 = "";
                bool tmpfIsGetED = false;
                GlobalCmnVar.TempLog(ex.Message);
                MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(this, ex, ref tmpfER1, ref tmpfIsGetED);
                if (tmpfIsGetED == false)
                {
                    tmpfTip1 = tmpfER1;
                }
            }
            finally
            {
                // -- Err Handler
                if (tmpfIsOpenPort == true)
                {
                    tmpfBritetoObj.ClosePort();
                }
            }

            // --
            return tmpfRtn;
        }

        /// <summary>
        /// Device-free check of cmbWf_WindRstLevel text against the wind-level dictionary; on
        /// failure the tip is formatted with the wind-level label.
        /// </summary>
        private bool Action_CheckData_WfWindRstLevel(ref string tmpfTip1)
        {
            bool tmpfRtn = false;
            tmpfTip1 = "";

            // -- Check
            int tmpfTag = 0;
            string tmpfRtnTmp1;
            string tmpfRtnTmp2;
            Dictionary<string, string> tmpfDictRela = new Dictionary<string, string>();
            GlobalCmnDalnerixVar.CurrBriteto.GetWfWindRstLevelInfo(ref tmpfDictRela);
            tmpfRtnTmp2 = cmbWf_WindRstLevel.Text;
            tmpfRtnTmp1 = GlobalCmnDalnerixVar.DictCaption2Value(tmpfRtnTmp2, tmpfDictRela, ref tmpfTag);
            if (tmpfTag == 1)
            {
                tmpfRtn = true;
            }
            else
            {
                tmpfTip1 = string.Format(GlobalLangVar.SLang_Pos_00010059_11, GlobalLangVar.SLang_All_00210038_11) ;
            }

            // -- Ret
            return tmpfRtn;
        }

        private void btnGetWf_WindRstLevel_Click(object sender, EventArgs e)
        {
            string tmpfTip1 = "";
            Action_DoRead_WfWindRstLevel(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref tmpfTip1);
            if (string.IsNullOrEmpty(tmpfTip1) == false)
            {
                GlobalCmnVar.ShowDefMsg(tmpfTip1);
            }
        }

        /// <summary>
        /// Same validate, write, optional reset and success-message sequence as the city set
        /// handler, using the wind-level methods and label.
        /// </summary>
        private void btnSetWf_WindRstLevel_Click(object sender, EventArgs e)
        {
            bool tmpfChk = false;
            string tmpfTip1 = "";


            tmpfChk = Action_CheckData_WfWindRstLevel(ref tmpfTip1);
            if (tmpfChk == false)
            {
                if (tmpfTip1 != "")
                {
                    GlobalCmnVar.ShowDefMsg(tmpfTip1);
                }
                return;
            }

            tmpfChk = Action_DoWrite_WfWindRstLevel(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref tmpfTip1);
            // -- Chk
            if (tmpfChk == false)
            {
                if (tmpfTip1 != "")
                {
                    GlobalCmnVar.ShowDefMsg(tmpfTip1);
                }
                return;
            }
            // --
            tmpfChk = Action_CheckData_ParaSetIsMustToResetBriteto();
            if (tmpfChk == true)
            {
                Action_DoResetPrinter(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref tmpfTip1);
            }
            // --
            tmpfTip1 = string.Format(GlobalLangVar.SLang_Pos_00010063_11, GlobalLangVar.SLang_All_00210038_11) ;
            // -- 
            if (tmpfChk == true)
            {
                tmpfTip1 = tmpfTip1 + GlobalLangVar.SCmn_ResourceMine_WaitForRestaring;
            }
            // --
            GlobalCmnVar.ShowDefMsg(tmpfTip1);
        }







        /// <summary>
        /// Setting SelectedIndex to -1 blanks both combos, so a read that finds no matching caption
        /// leaves the box empty rather than showing an older value.
        /// </summary>
        private void Action_InitBeforeReadAllRara()
        {
            /// <summary>
            /// Action_InitBeforeReadAllRara
            /// </summary>
            cmbWf_City.SelectedIndex = -1; 
            cmbWf_WindRstLevel.SelectedIndex = -1; 
        }

        /// <summary>
        /// Reads both settings in one port session: if this method opens the port, the inner reads
        /// find it open and leave the closing to this method's finally. It shows any resulting
        /// message itself at the end, so callers do not display tmpfTip1 again.
        /// </summary>
        private bool Action_DoRead(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
        {
            /// <summary>
            /// Action_DoRead
            /// </summary>
            tmpfTip1 = "";

            if (tmpfBritetoObj == null) { return false; }

            // --
            bool tmpfBritetoIsOpen = tmpfBritetoObj.IsPortOpen;
            bool tmpfIsOpenPort = false;
            bool tmpfBRtn = false;
            string tmpfRtnTip1 = "";
            string tmpfER1 = "";
            bool tmpfIsGetED = false;

            try
            {
                // --  
                if (tmpfBritetoIsOpen == false)
                {
                    tmpfIsOpenPort = true;
                    tmpfBritetoObj.OpenPort();
                }



                // Each inner read catches its own exceptions, so this catch mainly receives
                // failures of OpenPort.
                tmpfBRtn = Action_DoRead_WfCity( tmpfBritetoObj,  tmpfBritetoGdsObj,  tmpfBritetoCmkObj, ref tmpfRtnTip1);
                tmpfTip1 = tmpfRtnTip1;
                // --
                tmpfBRtn = Action_DoRead_WfWindRstLevel( tmpfBritetoObj,  tmpfBritetoGdsObj,  tmpfBritetoCmkObj, ref tmpfRtnTip1);
                tmpfTip1 = tmpfRtnTip1;
                // --
            }
            catch (Exception ex)
            {
                GlobalCmnVar.TempLog(ex.Message);
                MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(this, ex, ref tmpfER1, ref tmpfIsGetED);
                if (tmpfIsGetED == true)
                { }
                else
                {
                    tmpfTip1 = tmpfER1;

                    // Also copied into tmpfRtnTip1 because that is the variable shown after
                    // finally.
                    tmpfRtnTip1 = tmpfER1; 
                }
            }
            finally
            {
                // -- Err Handler
                if (tmpfIsOpenPort == true)
                {
                    tmpfBritetoObj.ClosePort(); 
                }

                // -- 
            }
            // --
            if (string.IsNullOrEmpty(tmpfRtnTip1) == false)
            {
                // Displays the message here, after the port has been closed by finally.
                GlobalCmnVar.ShowDefMsg(tmpfRtnTip1);
            }
            // --
            return tmpfBRtn;
        }

        /// <summary>
        /// Validates both fields before any device access and writes only when both pass, passing
        /// the form's own printer fields to Action_DoDevWrite.
        /// </summary>
        private void Action_DoWrite(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj)
        {
            /// <summary>
            /// 写操作
            /// </summary>
            bool tmpfChk = false;
            string tmpfTip1 = "";

            tmpfChk = Action_DoCheckData(ref tmpfTip1);
            if (tmpfChk == false)
            {
                // Action_DoCheckData shows its own messages and leaves tmpfTip1 empty, so this
                // check keeps the same message from appearing twice.
                if (tmpfTip1 != "")
                {
                    GlobalCmnVar.ShowDefMsg(tmpfTip1);
                }
                return;
            }

            Action_DoDevWrite(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);
        }

        /// <summary>
        /// Checks the city first and then the wind level, stopping at the first failure after
        /// showing its message; the caller's tmpfTip1 is left as it was.
        /// </summary>
        private bool Action_DoCheckData(ref string tmpfTip1)
        {
            bool tmpfRtn = false;
            bool tmpfBRtn = false;
            string tmpfRtnTip1 = "";
            // --

            tmpfBRtn = Action_CheckData_WfCity(ref tmpfRtnTip1);
            if (tmpfBRtn == false)
            {
                if (tmpfRtnTip1 != "")
                {
                    GlobalCmnVar.ShowDefMsg(tmpfRtnTip1);
                }
                tmpfRtn = false;
                return tmpfRtn;
            }

            tmpfBRtn = Action_CheckData_WfWindRstLevel(ref tmpfRtnTip1);
            if (tmpfBRtn == false)
            {
                if (tmpfRtnTip1 != "")
                {
                    GlobalCmnVar.ShowDefMsg(tmpfRtnTip1);
                }
                tmpfRtn = false;
                return tmpfRtn;
            }

            tmpfRtn = true;
            return tmpfRtn;
        }

        /// <summary>
        /// Writes the city and then the wind level in one port session and shows a single
        /// SettingsSuccess message at the end instead of the per-field messages. Returning from
        /// inside try still runs finally, so the port is closed on every early exit. Exceptions are
        /// caught without a message.
        /// </summary>
        private bool Action_DoDevWrite(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj)
        {
            bool tmpfBRtn = false;
            string tmpfTip1 = "";
            bool tmpfRtn = false;
            bool tmpfChk = false;

            // -- Check
            if (tmpfBritetoObj == null) { return false; }

            // --
            bool tmpfBritetoIsOpen = tmpfBritetoObj.IsPortOpen;
            bool tmfIsOpenPort = false;

            try
            {
                // --  
                if (tmpfBritetoIsOpen == false)
                {
                    tmfIsOpenPort = true;
                    tmpfBritetoObj.OpenPort();
                }
                
                // The city goes first; if its write fails, the wind level is not written and the
                // method returns false.
                tmpfBRtn = Action_DoWrite_WfCity(tmpfBritetoObj, tmpfBritetoGdsObj, tmpfBritetoCmkObj, ref tmpfTip1);
                // -- Chk
                if (tmpfBRtn == false)
                {
                    if (tmpfTip1 != "")
                    {
                        GlobalCmnVar.ShowDefMsg(tmpfTip1);
                    }
                    return false;
                }
                // --
                tmpfBRtn = Action_DoWrite_WfWindRstLevel(tmpfBritetoObj, tmpfBritetoGdsObj, tmpfBritetoCmkObj, ref tmpfTip1);
                // -- Chk
                if (tmpfBRtn == false)
                {
                    if (tmpfTip1 != "")
                    {
                        GlobalCmnVar.ShowDefMsg(tmpfTip1);
                    }
                    return false;
                }
                // --

                // -- 
                tmpfRtn = true;
                tmpfChk = Action_CheckData_ParaSetIsMustToResetBriteto();
                if (tmpfChk == true)
                {
                    Action_DoResetPrinter(tmpfBritetoObj, tmpfBritetoGdsObj, tmpfBritetoCmkObj, ref tmpfTip1);
                }
                // --
                tmpfTip1 = GlobalLangVar.SCmn_ResourceMine_SettingsSuccess;
                // -- 
                if (tmpfChk == true)
                {
                    tmpfTip1 = tmpfTip1 + GlobalLangVar.SCmn_ResourceMine_WaitForRestaring;
                }
                // --
                GlobalCmnVar.ShowDefMsg(tmpfTip1);

                // --
            }
            catch
            {

            }
            finally
            {
                // -- Err Handler
                if (tmfIsOpenPort == true)
                {
                    tmpfBritetoObj.ClosePort();
                }

            }
            // -- End
            return tmpfRtn;
        }

        /// <summary>
        /// Clears both selections before reading so only values actually matched from the device
        /// are displayed; Action_DoRead shows any error, so the result and tip are not used here.
        /// </summary>
        private void btnGet_Click(object sender, EventArgs e)
        {
            /// <summary>
            /// btnGet_Click
            /// </summary>
            string tmpfTip1 = "";
            bool tmpfBRtn = false;
            Action_InitBeforeReadAllRara(); 
            tmpfBRtn = Action_DoRead(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref tmpfTip1);
            // -- End
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            /// <summary>
            /// btnSet_Click
            /// </summary>
            Action_DoWrite(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);
        }



        /// <summary>
        /// Forwards PrinterGDS.DO_zero_weight_learn to Action_Do1 together with the form's printer
        /// fields.
        /// </summary>
        private bool Action_DoZeroWgLearn(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj)
        {
            /// <summary>
            /// 零重学习
            /// </summary>
            return Action_Do1(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj , PrinterGDS.DO_zero_weight_learn);
        }

        /// <summary>
        /// Sends the action name in tmpfActive through DoActive inside the usual open-and-close
        /// pattern; returns true only when DoActive returns true, and an exception yields false. No
        /// message is shown either way.
        /// </summary>
        private bool Action_Do1(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj,string tmpfActive)
        {
            if (tmpfBritetoObj == null) { return false; }
            // --

            bool tmpfBritetoIsOpen = false;
            bool tmpfIsOpenPort = false;
            bool tmpfBRtn = false;
            bool tmpfRtn = false;

            try
            {
                // --  
                tmpfBritetoIsOpen = tmpfBritetoObj.IsPortOpen;
                if (tmpfBritetoIsOpen == false)
                {
                    tmpfIsOpenPort = true;
                    tmpfBritetoObj.OpenPort();
                }


                tmpfBRtn = tmpfBritetoGdsObj.DoActive(tmpfActive);
                if (tmpfBRtn == true)
                {
                    tmpfRtn = true;
                }
                else
                {

                }
            }
            catch
            {

            }
            finally
            {
                // -- Err Handler
                if (tmpfIsOpenPort == true)
                {
                    tmpfBritetoObj.ClosePort();
                }

            }
            // -- 
            return tmpfRtn;
        }

        /// <summary>
        /// The result is discarded, so the user sees no message on success or failure.
        /// </summary>
        private void btnZeroWgLearn_Click(object sender, EventArgs e)
        {
            Action_DoZeroWgLearn(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);
        }

        /// <summary>
        /// Each of these handlers maps its button to one PrinterGDS action constant and passes it
        /// to Action_Do1, discarding the result.
        /// </summary>
        private void btnHalfWgLearn1_Click(object sender, EventArgs e)
        {
            Action_Do1(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, PrinterGDS.DO_half_weight1st_learn) ;
        }

        private void btnHalfWgLearn2_Click(object sender, EventArgs e)
        {
            Action_Do1(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, PrinterGDS.DO_half_weight2st_learn);
        }

        private void btnMaxWgLearn_Click(object sender, EventArgs e)
        {
            Action_Do1(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, PrinterGDS.DO_max_weight_learn);
        }

        private void btnAntiFallRepair_Click(object sender, EventArgs e)
        {
            Action_Do1(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, PrinterGDS.DO_op_adrepari);
        }



        /// <summary>
        /// Reads the area setting, blanks both combos and puts focus on btnGet; it touches no
        /// device, so it can run before a printer is set.
        /// </summary>
        public void Init1()
        {
            var tmpfIsFactory = GlobalDevBriteto.IsFactory; 
            M_Area = (byte)GlobalDevBriteto.Area;


            Action_InitBeforeReadAllRara();

            btnGet.Focus();
        }

        /// <summary>
        /// Sets the window title and all captions from GlobalLangVar and fills both combos from the
        /// same dictionaries the read and write use, so every listed caption is one
        /// DictCaption2Value can map back. It must run before any read, because a read can only
        /// select items that are already in the combo.
        /// </summary>
        public void InitLanguage()
        {
            this.Text = GlobalLangVar.SLang_All_00210031_11; 
            // The label is the setting name plus the SLang_All_00010002_11 suffix; the same names
            // 00210037 and 00210038 are used in the city and wind-level messages.
            txtLbl_Wf_City.Text = GlobalLangVar.SLang_All_00210037_11 + GlobalLangVar.SLang_All_00010002_11 ;

            Dictionary<string, string> dictRela = new Dictionary<string, string>();
            GlobalCmnDalnerixVar.CurrBriteto.GetWfCityInfo(ref dictRela);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(dictRela, cmbWf_City);

            btnGetWf_City.Text = GlobalLangVar.SLang_Pos_00010048_11;
            btnSetWf_City.Text = GlobalLangVar.SLang_Pos_00010049_11;
            txtLbl_Wf_WindRstLevel.Text = GlobalLangVar.SLang_All_00210038_11 + GlobalLangVar.SLang_All_00010002_11;

            Dictionary<string, string> dictRela2 = new Dictionary<string, string>();
            GlobalCmnDalnerixVar.CurrBriteto.GetWfWindRstLevelInfo(ref dictRela2);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(dictRela2, cmbWf_WindRstLevel);

            btnGetWf_WindRstLevel.Text = GlobalLangVar.SLang_Pos_00010048_11;
            btnSetWf_WindRstLevel.Text = GlobalLangVar.SLang_Pos_00010049_11;

            btnZeroWgLearn.Text = GlobalLangVar.SLang_All_00210032_11;
            btnHalfWgLearn1.Text = GlobalLangVar.SLang_All_00210033_11;
            btnHalfWgLearn2.Text = GlobalLangVar.SLang_All_00210034_11;
            btnMaxWgLearn.Text = GlobalLangVar.SLang_All_00210035_11;
            btnAntiFallRepair.Text = GlobalLangVar.SLang_All_00210036_11; 

            btnGet.Text = GlobalLangVar.SLang_Pos_00010048_11;
            btnSet.Text = GlobalLangVar.SLang_Pos_00010049_11;
            // --
        }
    }
}
