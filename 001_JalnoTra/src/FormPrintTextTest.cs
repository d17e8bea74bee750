/*
 * A Windows Forms dialog that sends the text typed in txtPrintText to a connected printer as a
 * test print, using whichever command language suits that printer. SetPrinter must be called
 * before the Print button is used: it stores the printer, builds the key-command helper, and
 * decides which size and language controls are visible. btnPrint_Click picks a numeric print type
 * in three ordered passes (a feature lookup by model, the current protocol setting, then model
 * lists and the IsESC flag), and then runs the branch that builds ZPL, TSPL, EPL, raw text or a "!
 * 0 200 200" header command. Models in PrintTest_D25BT skip that type and are handled on their
 * own. The encoding comes from the language combo when its checkbox is ticked; otherwise it is
 * empty, and the printer's language string is used in its place.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace JalnoTra
{
    /// <summary>
    /// It keeps no state between prints besides IsESC, the printer references and the contents of
    /// its controls, so one instance can print any number of times.
    /// </summary>
    public class FormPrintTextTest : Form
    {
        /// <summary>
        /// Assigned only in SetPrinter; btnPrint_Click reads printer.ModelName before anything
        /// else.
        /// </summary>
        private BRITETO.Printer.BasePrinter printer ;       //link printer
        /// <summary>
        /// Built from the same printer in SetPrinter. It is used only to read the protocol
        /// parameter for models in PrintTest_D25BT.
        /// </summary>
        private BRITETO.Printer.Command_Key keyCommandManager;
        /// <summary>
        /// Compared with printer.TSPL_Protocol. When they are equal, the size group is shown and
        /// the last pass of btnPrint_Click picks type 41 or 4. When they differ, that pass picks
        /// type 3.
        /// </summary>
        private int IsESC = 1;
        /// <summary>
        /// Set this before SetPrinter, which reads IsESC to decide grgTSPL visibility; a later
        /// change still alters the print type but not which controls are shown.
        /// </summary>
        public void SetIsESC(int tmpfValue)
        {
            this.IsESC = tmpfValue;
        }
        private IContainer components;
        private Button btnPrint;
        private Label labPrompt;
        private TextBox txtPrintText;
        private Button btnClose;
        private GroupBox grgTSPL;
        private Label label4;
        private Label label3;
        /// <summary>
        /// The TSPL branches read this as a label height in mm. Types 1 and 2 read it as the ^FO y
        /// origin, and type 51 reads it as the y of the first line.
        /// </summary>
        private TextBox txtPrintableHeigh;
        private Label label2;
        /// <summary>
        /// The TSPL branches read this as a label width in mm, while the ZPL branches use it as the
        /// ^FO x origin.
        /// </summary>
        private TextBox txtPrintableWidth;
        private Label label1;
        private Label label5;
        private Label label6;
        /// <summary>
        /// Its Tag holds the encoding name for the selected item, set in
        /// cmbLanguage_SelectedIndexChanged.
        /// </summary>
        private ComboBox cmbLanguage;
        private GroupBox groupBox1;
        private CheckBox chkSelectLanguage;

        public FormPrintTextTest() : base ()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters inside: the helper is created first, the language controls are hidden
        /// next, IsESC may be forced, and only then is grgTSPL visibility derived from IsESC.
        /// </summary>
        public void SetPrinter(BRITETO.Printer.BasePrinter pr)
        {
            printer = pr;
            this.keyCommandManager = new BRITETO.Printer.Command_Key(pr);
            // Hiding chkSelectLanguage means it cannot be ticked, so every print path for these
            // models passes an empty encoding.
            if (BRITETO.Printer.GlobalConst.PrintTest_LanguageVisible.Contains(printer.ModelName))
            {
                this.groupBox1.Visible = false;
                this.chkSelectLanguage.Visible = false;
            }
            // For these models, forcing IsESC to 1 overrides any earlier SetIsESC value before the
            // visibility test below.
            if (BRITETO.Printer.GlobalConst.PrintTest_D410TSPL.Contains(printer.ModelName))
            {
                this.IsESC = 1;
            }
            // The group is visible exactly when the last pass of btnPrint_Click would choose type
            // 41 or 4, the TSPL branches that parse these boxes as mm sizes.
            this.grgTSPL.Visible = (this.IsESC == printer.TSPL_Protocol);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Set once the first or second pass settles a type; the third pass runs only while it
            // is still false.
            bool bIsFindIt = false;
            string tmpfShowMsg = "";
            // Every path through the third pass assigns a value, so it is never left at 0 unless
            // the debug prompt below sets it. A value with no matching branch prints nothing.
            int PrintTextType = 0;
            bool bGetVal = false;
            string tmpfGetValStr = "";
            try
            {
                if (!bIsFindIt)
                {
                    // First pass: a feature lookup by model name. When a lookup matches,
                    // tmpfShowMsg is filled by reference and passed to ShowMsg_Contains.
                    if (BRITETO.Printer.GlobalDalnerixFuncFTN.GetFTNIsByModelName(printer.ModelName, BRITETO.Printer.GlobalConstVar.CFTNNo_PrintText_TP80BE, ref tmpfShowMsg))
                    {
                        PrintTextType = 53;
                        bIsFindIt = true;
                        BRITETO.Printer.GlobalCmnDalnerixVar.ShowMsg_Contains(tmpfShowMsg
                            , BRITETO.Printer.GlobalConstVar.CV_ShowMsgContainsType_01_Briteto
                            );
                    }
                    else if (BRITETO.Printer.GlobalDalnerixFuncFTN.GetFTNIsByModelName(printer.ModelName, BRITETO.Printer.GlobalConstVar.CFTNNo_PrintText_N31BT, ref tmpfShowMsg))
                    {
                        PrintTextType = 54;
                        bIsFindIt = true;
                        BRITETO.Printer.GlobalCmnDalnerixVar.ShowMsg_Contains(tmpfShowMsg
                            , BRITETO.Printer.GlobalConstVar.CV_ShowMsgContainsType_01_Briteto
                            );
                    }
                }
                if (!bIsFindIt)
                {
                    // Second pass, only for devices with Permission_PrintText_Type01IsY. Only if
                    // GetSetOfProtocolType returns true is Permission_Set_ProtocolType mapped:
                    // CPCL to 54, ZPL to 51, ESC to 3 and EPL to 55. Any other protocol leaves
                    // bIsFindIt false, so the third pass decides.
                    if (BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.Permission_PrintText_Type01IsY)
                    {
                        BRITETO.Printer.GlobalCmnDalnerixVar.ShowMsg_Contains(BRITETO.Printer.GlobalConst.FTN_Set_PrintText_Type01IsY
                            , BRITETO.Printer.GlobalConstVar.CV_ShowMsgContainsType_01_Briteto
                            );
                        bGetVal = BRITETO.Printer.GlobalDevBriteto.GetSetOfProtocolType(ref tmpfGetValStr);
                        if (bGetVal)
                        {
                            if (BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_ProtocolType == BRITETO.Printer.GlobalConstVar.CV_Protocol_03_Cpcl)
                            {
                                PrintTextType = 54;
                                bIsFindIt = true;
                            }
                            else if (BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_ProtocolType == BRITETO.Printer.GlobalConstVar.CV_Protocol_04_Zpl)
                            {
                                PrintTextType = 51;
                                bIsFindIt = true;
                            }
                            else if (BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_ProtocolType == BRITETO.Printer.GlobalConstVar.CV_Protocol_00_Esc)
                            {
                                PrintTextType = 3;
                                bIsFindIt = true;
                            }
                            else if (BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_ProtocolType == BRITETO.Printer.GlobalConstVar.CV_Protocol_05_Epl)
                            {
                                // The EPL type code comes from M_CProtocolType_55_EPL, the same
                                // field the dispatch below compares against, so the two always
                                // agree.
                                PrintTextType = M_CProtocolType_55_EPL;
                                bIsFindIt = true;
                            }
                        }
                    }
                }
                if (!bIsFindIt)
                {
                    // Third pass: the model lists are tried in order and the first one that
                    // matches wins. Wrapping the name in commas means, for example, ",AB," is
                    // found only where the list holds AB between commas, not inside a longer name.
                    if (BRITETO.Printer.GlobalConst.PrintText_TP585.Contains(","+printer.ModelName+","))
                    {
                        PrintTextType = 52;
                        BRITETO.Printer.GlobalCmnDalnerixVar.ShowMsg_Contains(BRITETO.Printer.GlobalConst.PrintText_TP585
                            , BRITETO.Printer.GlobalConstVar.CV_ShowMsgContainsType_01_Briteto
                            );
                    }
                    else if (BRITETO.Printer.GlobalConst.PrintText_LM31.Contains(","+printer.ModelName+","))
                    {
                        PrintTextType = 5;
                        BRITETO.Printer.GlobalCmnDalnerixVar.ShowMsg_Contains(BRITETO.Printer.GlobalConst.PrintText_LM31
                            , BRITETO.Printer.GlobalConstVar.CV_ShowMsgContainsType_01_Briteto
                            );
                    }
                    else if (BRITETO.Printer.GlobalConst.PrintCnTextByZPL.Contains("," + printer.ModelName + ","))
                    {
                        PrintTextType = 1;
                        BRITETO.Printer.GlobalCmnDalnerixVar.ShowMsg_Contains(BRITETO.Printer.GlobalConst.PrintCnTextByZPL
                            , BRITETO.Printer.GlobalConstVar.CV_ShowMsgContainsType_01_Briteto
                            );
                    }
                    else if (BRITETO.Printer.GlobalConst.PrintTextByZPL.Contains("," + printer.ModelName + ","))
                    {
                        PrintTextType = 2;
                        BRITETO.Printer.GlobalCmnDalnerixVar.ShowMsg_Contains(BRITETO.Printer.GlobalConst.PrintTextByZPL
                            , BRITETO.Printer.GlobalConstVar.CV_ShowMsgContainsType_01_Briteto
                            );
                    }
                    else if (this.IsESC != printer.TSPL_Protocol)
                    {
                        PrintTextType = 3;
                        BRITETO.Printer.GlobalCmnDalnerixVar.ShowMsg_Contains("...(IsESC != printer.TSPL_Protocol)...", BRITETO.Printer.GlobalConstVar.CV_ShowMsgContainsType_02_OtherBriteto);
                    }
                    else if (BRITETO.Printer.GlobalConst.PrintTest_D410TSPL.Contains(printer.ModelName))
                    {
                        PrintTextType = 41;
                    }
                    else
                    {
                        PrintTextType = 4;
                        BRITETO.Printer.GlobalCmnDalnerixVar.ShowMsg_Contains("...(...)...", BRITETO.Printer.GlobalConstVar.CV_ShowMsgContainsType_02_OtherBriteto);
                    }
                }//if (!bIsFindIt)
                // These models ignore the chosen type and the debug override. The printer's
                // protocol parameter is read through keyCommandManager; only values 4 and 7 print,
                // and any other value returns without sending anything.
                if (BRITETO.Printer.GlobalConst.PrintTest_D25BT.Contains(printer.ModelName))
                {
                    byte Command1Value = 0;
                    this.keyCommandManager.GetVal(1, BRITETO.Printer.Command_Key.PARA_protocol,ref Command1Value);
                    switch (Command1Value)
                    {
                        case 4:
                            string sendData = "";
                            // int.Parse throws on empty or non-integer text such as "12.5", which
                            // the key filter allows; the catch at the end of this method shows the
                            // error.
                            sendData += string.Format("SIZE {0} mm,{1} mm\r\n", int.Parse(this.txtPrintableWidth.Text), int.Parse(this.txtPrintableHeigh.Text));     //Width,Heigth
                            sendData += "CLS\r\n";
                            sendData += "CODEPAGE 936\r\n";
                            // Turning CRLF into LF before the split makes each typed line its own
                            // TEXT command; a trailing newline adds an empty last line.
                            string[] lines2 = this.txtPrintText.Text.Replace("\r\n", "\n").Split('\n');
                            // pos2 is raised before each line, so three lines land at y = 90, 130
                            // and 170.
                            int pos2 = 50;
                            foreach (string line2 in lines2)
                            {
                                pos2 += 40;
                                sendData += string.Format("TEXT 40,{0},\"2\",0,1,1,0,\"{1}\"", pos2, line2) + "\r\n";
                            }
                            sendData += "PRINT 1\r\n";
                            printer.PrintText(sendData, this.chkSelectLanguage.Checked ? cmbLanguage.Tag.ToString() : "",0,false);
                            break;
                        case 7:
                            // Protocol value 7 sends the box's text unchanged plus a final CRLF,
                            // with no command wrapping.
                            printer.PrintText(this.txtPrintText.Text + "\r\n", this.chkSelectLanguage.Checked ? cmbLanguage.Tag.ToString() : "", 0, false);
                            break;
                    }
                    return;
                }//if (BRITETO.Printer.GlobalConst.PrintTest_D25BT.Contains(printer.ModelName))
                //for test
                if (BRITETO.Printer.GlobalUtilityVar.GIsDebug)
                {
                    // In debug builds a tester can replace the computed type; the prompt is
                    // pre-filled with it, and any number without a branch below prints nothing.
                    PrintTextType = BRITETO.Printer.GlobalUtilityVar.Test_MyInputBox_GetTypeAsInt("PrintType:", "Title:Test - PrintType", PrintTextType.ToString());
                }
                if (PrintTextType == 1)
                {   //print Chinese text by ZPL
                    // Type 1 places the whole text as one field at x = width box and y = height
                    // box, using the SIMSUN.TTF font named in the command, with an empty encoding.
                    string sendData = "^XA\r\n^CI14^FO"+txtPrintableWidth.Text+","+txtPrintableHeigh.Text+"^A@N,25,25,SIMSUN.TTF^FD"+this.txtPrintText.Text+"^FS\r\n^XZ\r\n";
                    printer.PrintText(sendData,"", 3,false);
                }
                else if (PrintTextType == 2)//print text by ZPL
                {
                    string sendData = "^XA\r\n^FO"+txtPrintableWidth.Text+","+txtPrintableHeigh.Text+"^AE^FD"+this.txtPrintText.Text+"^FS\r\n^XZ\r\n";
                    printer.PrintText(sendData, "", 3,false);
                }
                else if (PrintTextType == 3)//print text by ESC
                {
                    // Type 3 sends the trimmed text as plain data, so leading and trailing spaces
                    // and newlines are not printed.
                    printer.PrintText(this.txtPrintText.Text.Trim(), this.chkSelectLanguage.Checked ? cmbLanguage.Tag.ToString() : "", 3, false);
                }
                else if (PrintTextType == 4)//print text by tspl
                {
                    string sendData = "";
                    sendData = "CLS\r\n";
                    // CLS comes before SIZE here, whereas type 41 sends SIZE, GAP and then CLS.
                    sendData += string.Format("SIZE {0} mm,{1} mm\r\n", int.Parse(this.txtPrintableWidth.Text), int.Parse(this.txtPrintableHeigh.Text));     //Width,Heigth
                    string[] lines = this.txtPrintText.Text.Replace("\r\n", "\n").Split('\n');
                    int lineNo0 = 10;
                    int lineNo = 10;
                    foreach (string line in lines)
                    {
                        // Vector-font models get font "9" at scale 50 with 40-dot steps, so three
                        // lines go to y = 10, 50 and 90. Other models get font "0" at scale 1 with
                        // 30-dot steps, giving y = 10, 40 and 70.
                        if (BRITETO.Printer.GlobalConst.IsbtnFontDownload_Vector.Contains(printer.ModelName))
                        {
                            sendData += string.Format("TEXT {0},{1},\"9\",0,50,50,\"{2}\"", lineNo0, lineNo, line) + "\r\n";
                            lineNo += 40;
                        }
                        else
                        {
                            sendData += string.Format("TEXT {0},{1},\"0\",0,1,1,\"{2}\"", lineNo0, lineNo, line) + "\r\n";
                            lineNo += 30;
                        }
                    }
                    sendData += "PRINT 1\r\n";

                    printer.PrintText(sendData, this.chkSelectLanguage.Checked ? cmbLanguage.Tag.ToString() : "",0,false);
                }//if (PrintTextType == 4)//print text by tspl
                else if (PrintTextType == 41)
                {
                    string sendData = "";
                    sendData += string.Format("SIZE {0} mm,{1} mm\r\n", int.Parse(this.txtPrintableWidth.Text), int.Parse(this.txtPrintableHeigh.Text));     //Width,Heigth
                    sendData += "GAP 2 mm,0 mm\r\n";
                    sendData += "CLS\r\n";
                    string[] lines = this.txtPrintText.Text.Replace("\r\n", "\n").Split('\n');
                    // lineNo is raised before each line, so rows go to y = 50, 100, 150 at x = 50;
                    // GAP sets a 2 mm gap between labels.
                    int lineNo = 0;
                    foreach (string line in lines)
                    {
                        lineNo += 50;
                        sendData += string.Format("TEXT 50,{0},\"9\",0,40,40,\"{1}\"", lineNo, line) + "\r\n";
                    }
                    sendData += "PRINT 1\r\n";

                    printer.PrintText(sendData, this.chkSelectLanguage.Checked ? cmbLanguage.Tag.ToString() : "", 0, false);
                }
                else if (PrintTextType == 5)
                {
                    string sendData = "";
                    // The whole text, line breaks included, goes into one TEXT command rather than
                    // one command per line, and is sent through PrintText_LM31.
                    sendData += "! 0 200 200 100 1\r\n";
                    sendData += "TEXT 0 0 20 20 Font0 ";
                    sendData += this.txtPrintText.Text;
                    sendData += "\r\n";
                    sendData += "PRINT\r\n";
                    printer.PrintText_LM31(sendData, this.chkSelectLanguage.Checked ? cmbLanguage.Tag.ToString() : "", 0, false);
                }
                else if (PrintTextType == 51)//print text by zpl
                {
                    // TextBox.Lines splits on line breaks. The label length ^LL is 100 plus 54
                    // dots per line, so 3 lines give ^LL262. With a height box of 20, lines land
                    // at y = 20, 74 and 128.
                    string[] lines = this.txtPrintText.Lines;
                    int m = int.Parse(this.txtPrintableHeigh.Text.Trim());
                    string sendData = "^XA\r\n";
                    sendData += "^LL" + (100 + lines.Length * 54).ToString() + "\r\n";
                    for (int i = 0; i < lines.Length; i++)
                    {
                        sendData += "^FO" + this.txtPrintableWidth.Text + "," + (m + 54 * i).ToString() + "^A@N,50,50,E:SIMSUN.TTF^FD" + lines[i] + "^FS\r\n";
                    }
                    sendData += "^XZ\r\n";

                    printer.PrintText(sendData, "", 3, false);
                }
                else if (PrintTextType == 52)
                {
                    printer.PrintText_TP585(this.txtPrintText.Text.Trim(), this.chkSelectLanguage.Checked ? cmbLanguage.Tag.ToString() : "", 3, false);
                }
                else if (PrintTextType == 53)
                {
                    // Calls the local method with 3 feed lines and no cut.
                    PrintTextTP80BE(this.txtPrintText.Text.Trim(), this.chkSelectLanguage.Checked ? cmbLanguage.Tag.ToString() : "", 3, false);
                }
                else if (PrintTextType == 54)
                {
                    string tmpf_message = "";
                    string tmpf_encoding = "";
                    // The encoding stays empty even when a language is ticked, so PrintTextN31BT
                    // falls back to printer.GetLanguageString(); the text is not trimmed.
                    int tmpf_autoFeedLine = 3;
                    bool tmpf_cutPaper = false;
                    tmpf_message = this.txtPrintText.Text;
                    PrintTextN31BT(tmpf_message, tmpf_encoding, tmpf_autoFeedLine, tmpf_cutPaper);
                }//PrintTextType
                else if (PrintTextType == M_CProtocolType_55_EPL)
                {
                    string tmpf_message = "";
                    string tmpf_encoding = "";
                    tmpf_message = this.txtPrintText.Text;
                    tmpf_encoding = this.chkSelectLanguage.Checked ? cmbLanguage.Tag.ToString() : "";
                    // Passing true makes PrintText_EPL open the port itself and close it
                    // afterwards; the two null arguments are not read by its body.
                    this.PrintText_EPL(printer,null,null, true, tmpf_message, tmpf_encoding);
                }
            }
            catch (Exception ex)
            {
                // Every failure from any branch, including parse errors and port or encoding
                // errors, ends here; the full exception text is shown and the dialog stays open.
                MessageBox.Show(MyResources.PrintTextError + ex);
            }
        }
        /// <summary>
        /// Builds a three-line command (header, TEXT at x 30 and y 40, PRINT), encodes it and
        /// writes it. It then sends one CRLF per feed line and, if asked, the four cut bytes, and
        /// leaves the port open or closed as it found it.
        /// </summary>
        public void PrintTextN31BT(string tmpf_message,string tmpf_encoding,int tmpf_autoFeedLine,bool tmpf_cutPaper)
        {
            string command = "";
            string encoding = "";
            string x = "30";
            string y = "40";
            // An empty encoding means the printer's own language string is used.
            if (tmpf_encoding == "")
            {
                encoding = printer.GetLanguageString();
            }
            else
            {
                encoding = tmpf_encoding;
            }
            
            command = "";
            command += "! 0 200 200 80 1\r\n";
            command += "TEXT 5 0 " + x + " " + y + " " + tmpf_message + "\r\n";
            command += "PRINT\r\n";
            if (printer == null)
            {
                return;
            }
            // Remembering the port state lets the finally block close the port only when this
            // method opened it, so a caller's open port stays open.
            bool bPortOpen = printer.IsPortOpen;
            try
            {
                if (!bPortOpen) { printer.OpenPort(); }
                byte[] buf = null;
                // Encoding.GetEncoding throws for a name the runtime does not know; the exception
                // reaches the caller.
                buf = System.Text.Encoding.GetEncoding(encoding).GetBytes(command);
                printer.WriteData(buf, 0, buf.Length);
                byte[] buffer = { 0x0D, 0x0A };
                // With autoFeedLine 3 this writes three CRLF pairs, six bytes in all; zero or a
                // negative count writes none.
                for (int i = 0; i < tmpf_autoFeedLine; i++)
                {
                    printer.WriteData(buffer, 0, 2);   //new line
                }
                if (tmpf_cutPaper == true)
                {
                    byte[] buffer_Cut = { 0x1D, 0x56, 0x42, 0x01 };
                    printer.WriteData(buffer_Cut, 0, 4);
                }
            }
            finally
            {
                // Checking IsPortOpen as well avoids closing a port whose OpenPort call failed.
                if (!bPortOpen && printer.IsPortOpen) { printer.ClosePort(); }
            }


        }
        /// <summary>
        /// Uses the same port handling as PrintTextN31BT, but writes the message as plain encoded
        /// bytes with no command wrapper.
        /// </summary>
        public void PrintTextTP80BE(string message,string encoding,int autoFeedLine, bool cutPaper)
        {
            if (printer == null)
            {
                return;
            }
            bool bPortOpen = printer.IsPortOpen;
            try
            {
                if (!bPortOpen)
                {
                    printer.OpenPort();
                }
                // Only when the printer's active protocol is ESC is the two-byte ESCcommand prefix
                // written before the text.
                if (printer.iWhichProtocol == printer.ESC_Protocol)
                {
                    byte[] ESCcommand = { 0x1B, 0x53 };
                    printer.WriteData(ESCcommand, 0, 2);
                }
                byte[] buf = null;
                // An empty encoding falls back to printer.GetLanguageString(), the same rule
                // PrintTextN31BT uses.
                if (encoding != "")
                {
                    buf = System.Text.Encoding.GetEncoding(encoding).GetBytes(message);
                }
                else
                {
                    buf = System.Text.Encoding.GetEncoding(printer.GetLanguageString()).GetBytes(message);
                }
                printer.WriteData(buf, 0, buf.Length);

                byte[] buffer = { 0x0D, 0x0A };
                for (int i = 0; i < autoFeedLine; i++)
                {
                    printer.WriteData(buffer, 0, 2);   //new line
                }
                if (cutPaper == true)
                {
                    byte[] buffer_Cut = { 0x1D, 0x56, 0x42, 0x01 };
                    printer.WriteData(buffer_Cut, 0, 4);
                }
            }
            finally
            {
                if (!bPortOpen && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }//PrintTextTP80BE
        /// <summary>
        /// Shared by the second-pass mapping and the dispatch in btnPrint_Click as the code for the
        /// EPL path.
        /// </summary>
        private static int M_CProtocolType_55_EPL = 55;
        /// <summary>
        /// Builds a three-line EPL job (N, one A text line, P1) and writes it in a single call. For
        /// the text hello the middle line is A0,10,0,1,2,2,N,"hello".
        /// </summary>
        public void PrintText_EPL(BRITETO.Printer.BasePrinter tmpfPriObj, BRITETO.Printer.PrinterGDS tmpfBritetoGDS, BRITETO.Printer.Command_Key tmpfBritetoCmdKey
            , bool tmpfToOpenPort, string tmpf_message, string tmpf_encoding)
        {
            bool bNeedClosePort = false;
            try
            {
                if (tmpfToOpenPort)
                {
                    // If OpenPort throws, bNeedClosePort stays false, so the finally block does
                    // not try to close a port that never opened.
                    tmpfPriObj.OpenPort();
                    bNeedClosePort = true;
                }//tmpfToOpenPort
                string command = "";
                string encoding = "";
                int fonttype = 0;// font Type
                string SM = "\"";
                string txtTmpfSendStr = "";
                byte[] buf = null;
                txtTmpfSendStr = "\r\n";
                if (tmpf_encoding == "")
                {
                    encoding = printer.GetLanguageString();
                }
                else
                {
                    encoding = tmpf_encoding;
                }
                //命令行
                command = "N" + txtTmpfSendStr;

                //再产生要打印的数据
                command += "A" + fonttype.ToString() + ",10,0,1,2,2,N," + SM + tmpf_message + SM + txtTmpfSendStr;
                command += "P1" + txtTmpfSendStr;
                buf = System.Text.Encoding.GetEncoding(encoding).GetBytes(command);
                printer.WriteData(buf, 0, buf.Length);
            }
            finally
            {
                if (bNeedClosePort)
                {
                    tmpfPriObj.ClosePort();
                }
            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shared KeyPress filter for both size boxes: it lets through digits, '.' and backspace
        /// (code 8) and swallows every other key. Pasted text is not filtered; CheckValue on Leave
        /// clamps integers only.
        /// </summary>
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                if (e.KeyChar != '.' && e.KeyChar != 8)
                { e.Handled = true; }//Don't import except numbers	
            }
        }

        /// <summary>
        /// Runs when a size box loses focus and clamps the value to 10..500; for example 600
        /// becomes 500 and 5 becomes 10. Text that is not an integer is left as it is.
        /// </summary>
        private void CheckValue(object sender, EventArgs e)
        {
            int tmpfValue;
            // Both size boxes share this handler through their Leave events, and the sender test
            // picks which one is checked.
            if (sender == this.txtPrintableWidth && int.TryParse(this.txtPrintableWidth.Text.Trim(), out tmpfValue))
            {
                if (tmpfValue > 500)
                {
                    this.txtPrintableWidth.Text = "500";
                }
                if (tmpfValue < 10)
                {
                    this.txtPrintableWidth.Text = "10";
                }
            }
            else if (sender == this.txtPrintableHeigh && int.TryParse(this.txtPrintableHeigh.Text.Trim(), out tmpfValue))
            {
                if (tmpfValue > 500)
                {
                    this.txtPrintableHeigh.Text = "500";
                }
                if (tmpfValue < 10)
                {
                    this.txtPrintableHeigh.Text = "10";
                }
            }
        }

        /// <summary>
        /// The combo starts disabled and is enabled only while chkSelectLanguage is ticked.
        /// </summary>
        private void FormPrintTextTest_Load(object sender, EventArgs e)
        {
            this.cmbLanguage.Enabled = false;
        }

        private void cmbLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The order must match the ten combo items loaded from resources, because
            // SelectedIndex picks the encoding name; for example, index 3 stores "Shift_JIS" in
            // Tag.
            List<string> lstr = new List<string>();
            lstr.Add("gb2312");
            lstr.Add("big5");
            lstr.Add("iso-8859-1");
            lstr.Add("Shift_JIS");
            lstr.Add("utf-8");
            lstr.Add("windows-874");
            lstr.Add("windows-1256");
            lstr.Add("cp866");
            lstr.Add("euc-kr");
            lstr.Add("CP857");
            cmbLanguage.Tag = lstr[cmbLanguage.SelectedIndex];
        }

        private void chkSelectLanguage_CheckedChanged(object sender, EventArgs e)
        {
            this.cmbLanguage.Enabled = chkSelectLanguage.Checked;
            // Ticking the box while Tag is still null selects index 0. That fires
            // SelectedIndexChanged and stores "gb2312", so Tag is never null while the box is
            // ticked. Unticking keeps the last Tag.
            if (chkSelectLanguage.Checked && this.cmbLanguage.Tag == null)
            {
                this.cmbLanguage.SelectedIndex = 0;
            }
        }
        /// <summary> 
        /// Cleaning up any resources being used. 
        /// </summary> 
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }	

        #region Windows Form Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary> 
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPrintTextTest));
            this.btnPrint = new System.Windows.Forms.Button();
            this.labPrompt = new System.Windows.Forms.Label();
            this.txtPrintText = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.grgTSPL = new System.Windows.Forms.GroupBox();
            this.txtPrintableHeigh = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPrintableWidth = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbLanguage = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkSelectLanguage = new System.Windows.Forms.CheckBox();
            this.grgTSPL.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPrint
            // 
            resources.ApplyResources(this.btnPrint, "btnPrint");
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // labPrompt
            // 
            resources.ApplyResources(this.labPrompt, "labPrompt");
            this.labPrompt.Name = "labPrompt";
            // 
            // txtPrintText
            // 
            resources.ApplyResources(this.txtPrintText, "txtPrintText");
            this.txtPrintText.Name = "txtPrintText";
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // grgTSPL
            // 
            resources.ApplyResources(this.grgTSPL, "grgTSPL");
            this.grgTSPL.Controls.Add(this.txtPrintableHeigh);
            this.grgTSPL.Controls.Add(this.label4);
            this.grgTSPL.Controls.Add(this.label3);
            this.grgTSPL.Controls.Add(this.label2);
            this.grgTSPL.Controls.Add(this.txtPrintableWidth);
            this.grgTSPL.Controls.Add(this.label1);
            this.grgTSPL.Name = "grgTSPL";
            this.grgTSPL.TabStop = false;
            // 
            // txtPrintableHeigh
            // 
            resources.ApplyResources(this.txtPrintableHeigh, "txtPrintableHeigh");
            this.txtPrintableHeigh.Name = "txtPrintableHeigh";
            this.txtPrintableHeigh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            this.txtPrintableHeigh.Leave += new System.EventHandler(this.CheckValue);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // txtPrintableWidth
            // 
            resources.ApplyResources(this.txtPrintableWidth, "txtPrintableWidth");
            this.txtPrintableWidth.Name = "txtPrintableWidth";
            this.txtPrintableWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            this.txtPrintableWidth.Leave += new System.EventHandler(this.CheckValue);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // cmbLanguage
            // 
            resources.ApplyResources(this.cmbLanguage, "cmbLanguage");
            this.cmbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLanguage.FormattingEnabled = true;
            this.cmbLanguage.Items.AddRange(new object[] {
            resources.GetString("cmbLanguage.Items"),
            resources.GetString("cmbLanguage.Items1"),
            resources.GetString("cmbLanguage.Items2"),
            resources.GetString("cmbLanguage.Items3"),
            resources.GetString("cmbLanguage.Items4"),
            resources.GetString("cmbLanguage.Items5"),
            resources.GetString("cmbLanguage.Items6"),
            resources.GetString("cmbLanguage.Items7"),
            resources.GetString("cmbLanguage.Items8"),
            resources.GetString("cmbLanguage.Items9")});
            this.cmbLanguage.Name = "cmbLanguage";
            this.cmbLanguage.SelectedIndexChanged += new System.EventHandler(this.cmbLanguage_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.cmbLanguage);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // chkSelectLanguage
            // 
            resources.ApplyResources(this.chkSelectLanguage, "chkSelectLanguage");
            this.chkSelectLanguage.Name = "chkSelectLanguage";
            this.chkSelectLanguage.UseVisualStyleBackColor = true;
            this.chkSelectLanguage.CheckedChanged += new System.EventHandler(this.chkSelectLanguage_CheckedChanged);
            // 
            // FormPrintTextTest
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtPrintText);
            this.Controls.Add(this.chkSelectLanguage);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.grgTSPL);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.labPrompt);
            this.Controls.Add(this.btnPrint);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPrintTextTest";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormPrintTextTest_Load);
            this.grgTSPL.ResumeLayout(false);
            this.grgTSPL.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
