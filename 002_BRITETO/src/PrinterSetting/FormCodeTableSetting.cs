/*
 * Shows a printer's character code tables in a dialog, with the choices depending on the protocol
 * and the printer model, and lets the user send a new choice to the printer. The caller passes a
 * BasePrinter with SetPrinter and may set WhichProtocol before the form loads. On Load the code
 * first checks some models for newer parameter support, then fills the combo box with the matching
 * titles, then reads the current table from the printer and selects its title. The setting button
 * turns the chosen title back into a number or command text and sends it by the route that fits
 * the model: a parameter write through Command_Key, a text command, or a short raw command. The
 * two flags set during detection steer the list that is shown, the read and the write.
 */
using System;
using System.Text;
using System.Windows.Forms;
using BRITETO.Printer;

namespace BRITETO.PrinterSetting
{
    public partial class FormCodeTableSetting : System.Windows.Forms.Form
    {
        /// <summary>
        /// Protocol codes compared with WhichProtocol. STAR_PROTOCOL selects its own list in
        /// InitCodepageItem and its own command in btnSetting_Click. ESC_PROTOCOL, TSPL_PROTOCOL
        /// and any other value send the same three-byte command.
        /// </summary>
        private const int ESC_PROTOCOL = 0;
        private const int TSPL_PROTOCOL = 1;
        private const int STAR_PROTOCOL = 2;

        /// <summary>
        /// Set only through SetPrinter. Every handler reads its ModelName and port state, so it
        /// must be set before the form loads.
        /// </summary>
        private BRITETO.Printer.BasePrinter printer;
        /// <summary>
        /// Both helpers are built on the same printer in SetPrinter. keyCommandManager reads and
        /// writes parameters named by Command_Key constants. P_GDS is used here only to read the
        /// font version during Load.
        /// </summary>
        private BRITETO.Printer.Command_Key keyCommandManager;
        private BRITETO.Printer.PrinterGDS P_GDS;

        /// <summary>
        /// TP585 III Model Is Another CodeTable Entitled.
        /// </summary>
        private bool isPPTII_Anew = false;
        /// <summary>
        /// Set during Load only after isPPTII_Anew, when the printer reports a font version
        /// containing V2. With both flags true the form uses the extended list and
        /// PARA_character_code_page. isPPTII_Anew alone leads to the shorter TP582 list.
        /// </summary>
        private bool isPPTII_AFontnew = false;


        /// <summary>
        /// Stores the printer and builds both helpers around it. Call it before the form is shown,
        /// because FormCodeTableSetting_Load uses all three without checks. Calling it again
        /// replaces both helpers.
        /// </summary>
        public void SetPrinter(BRITETO.Printer.BasePrinter print)
        {
            printer = print;
            keyCommandManager = new BRITETO.Printer.Command_Key(printer);
            P_GDS = new BRITETO.Printer.PrinterGDS(printer);
        }

        /// <summary>
        /// Protocol chosen by the caller and compared with the constants above. Left at -1 it
        /// matches none of them, so InitCodepageItem goes by model and btnSetting_Click falls to
        /// the default raw command.
        /// </summary>
        public int WhichProtocol = -1;

        /// <summary>
        /// Only builds the designer controls. The printer arrives later through SetPrinter.
        /// </summary>
        public FormCodeTableSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs in three stages whose order matters: detect the model flags, fill the list with
        /// InitCodepageItem (which reads those flags), then read the current table and set the
        /// combo text. Each read opens the port only when it was closed. Its finally closes the
        /// port only in that case, so a port the caller left open stays open.
        /// </summary>
        private void FormCodeTableSetting_Load(object sender, EventArgs e)
        {
            // Detection runs only for models in PPTII_A_COM_NewParameterSetting. The model name is
            // wrapped in commas so it matches a whole comma-delimited entry, not part of a longer
            // name. For example, ",TP58," does not occur inside ",TP585,". Every list check in
            // this form works the same way.
            if (GlobalConst.PPTII_A_COM_NewParameterSetting.Contains("," + printer.ModelName + ","))
            {
                // Judge this printer is TP585-III
                // Records whether the port was already open.
                bool isEnter = printer.IsPortOpen;
                // Any exception while opening the port or reading is swallowed by the empty catch
                // below. The flags keep whatever was set before the failure, and the form still
                // loads with the list for those flags.
                try
                {
                    if (!isEnter)
                    {
                        printer.OpenPort();
                    }
                    byte valGotData = 0;
                    // Reads the uart stop-bits parameter into valGotData through Command_Key. The
                    // same area argument is passed to every GetVal and SetVal call in this form.
                    keyCommandManager.GetVal((byte)GlobalDalnerixVar.Area, Command_Key.PARA_uart_stopbits, ref valGotData);
                    if (valGotData != -1)
                    {
                        //TP585 III
                        this.isPPTII_Anew = true;
                        // Only on this path is the font version read. A version string containing
                        // V2 also sets isPPTII_AFontnew. Otherwise the printer stays with the
                        // TP582 list in InitCodepageItem.
                        string fontVersion = P_GDS.GetVal(BRITETO.Printer.PrinterGDS.PARA_font_version);
                        if (fontVersion.Contains("V2"))
                        {
                            this.isPPTII_AFontnew = true;
                        }
                    }
                }
                catch
                {
                }
                finally
                {
                    // Closes the port only if this block opened it, restoring the state recorded
                    // in isEnter.
                    if (!isEnter)
                    {
                        if (printer.IsPortOpen)
                        {
                            printer.ClosePort();
                        }
                    }
                }
            }

            // Must follow the detection above, because InitCodepageItem picks among its lists by
            // the two flags.
            InitCodepageItem();
            // Only one branch of this chain reads the current table, in this priority:
            // IsbtnCodePageSetting_Read models, then the two flags, then TP585L, then
            // CodePageKey_322. The A200U read after the chain is separate. For a model in both, it
            // runs as well and its title is the one left in the combo.
            if (GlobalConst.IsbtnCodePageSetting_Read.Contains("," + printer.ModelName + ","))
            {
                #region read the codepage from the printer
                bool isPortOpen = printer.IsPortOpen;
                try
                {
                    if (!printer.IsPortOpen)
                    {
                        printer.OpenPort();
                    }
                    // Sends this fixed seven-byte query unchanged and expects a reply of up to six
                    // bytes.
                    byte[] cmd = new byte[] { 0x1d, 0x28, 0x45, 0x02, (byte)'\0', (byte)'\x0006', (byte)'\x0008' };
                    printer.WriteData(cmd, cmd.Length);
                    // Gives the printer 100 ms to answer, since the reply is read only once.
                    System.Threading.Thread.Sleep(100);
                    byte[] retBuffer = new byte[6];
                    // retLength is the count of bytes received. Zero leaves the combo text as it
                    // was.
                    int retLength = printer.ReadData(ref retBuffer, 0, retBuffer.Length);

                    if (retLength > 0)
                    {
                        // The fifth reply byte holds an ASCII digit. Subtracting 48, the code of
                        // '0', gives its number: byte 51 ('3') gives 3. That number's text goes in
                        // as the second argument, and the result becomes the combo text.
                        cmbCodeTable.Text = printer.GetPATCodeTableIndex("", (retBuffer[4] - 48).ToString());
                    }
                }
                catch (Exception ex)
                {
                    // The error is shown, but loading continues and the list stays filled.
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    if (!isPortOpen)
                    {
                        if (printer.IsPortOpen)
                        {
                            printer.ClosePort();
                        }
                    }
                }
                #endregion
            }
            else if (isPPTII_Anew && isPPTII_AFontnew)
            {
                #region Read The A Fonts Codepage.
                // For V2-font printers, reads PARA_character_code_page and turns the stored number
                // into a title with GetCodeTableIndex_PPTII_A. btnSetting_Click uses the same
                // mapping in reverse when it writes.
                bool isEnter = printer.IsPortOpen;
                try
                {
                    if (!printer.IsPortOpen)
                    {
                        printer.OpenPort();
                    }
                    byte valGotData = 0;
                    keyCommandManager.GetVal((byte)GlobalDalnerixVar.Area, Command_Key.PARA_character_code_page, ref valGotData);
                    // An empty first argument with the number second asks for the title.
                    // btnSetting_Click calls these methods the other way round, title first and
                    // empty second, to get the number.
                    cmbCodeTable.Text = printer.GetCodeTableIndex_PPTII_A("",valGotData.ToString());
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    if (!isEnter)
                    {
                        if (printer.IsPortOpen)
                        {
                            printer.ClosePort();
                        }
                    }
                }
                #endregion
            }
            else if (GlobalConst.TP585LCodepageSetting.Contains("," + printer.ModelName + ","))
            {
                #region just for tp585L codepage setting
                // TP585L models use the same parameter and mapping as the V2-font branch but are
                // chosen by model list, not by detection. They reach this branch only when no
                // earlier branch matched.
                bool isEnter = printer.IsPortOpen;
                try
                {
                    if (!printer.IsPortOpen)
                    {
                        printer.OpenPort();
                    }
                    byte valGotData = 0;
                    keyCommandManager.GetVal((byte)GlobalDalnerixVar.Area, Command_Key.PARA_character_code_page, ref valGotData);
                    cmbCodeTable.Text = printer.GetCodeTableIndex_PPTII_A("", valGotData.ToString());
                }
                catch (Exception ex)
                {
                    // As in the other reads, the message is shown and the form still opens.
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    if (!isEnter)
                    {
                        if (printer.IsPortOpen)
                        {
                            printer.ClosePort();
                        }
                    }
                }
                #endregion
            }
            else if (GlobalConst.CodePageKey_322.Contains("," + printer.ModelName + ","))
            {
                #region read built-in codepage key
                bool isEnter = printer.IsPortOpen;
                try
                {
                    if (!printer.IsPortOpen)
                    {
                        printer.OpenPort();
                    }
                    byte valGotData = 0;
                    // These models keep the table in PARA_character_code_page_2 and use the plain
                    // GetCodeTableIndex mapping. btnSetting_Click writes the same parameter.
                    keyCommandManager.GetVal((byte)GlobalDalnerixVar.Area, Command_Key.PARA_character_code_page_2, ref valGotData);
                    cmbCodeTable.Text = printer.GetCodeTableIndex("", valGotData.ToString());
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    if (!isEnter)
                    {
                        if (printer.IsPortOpen)
                        {
                            printer.ClosePort();
                        }
                    }
                }
                #endregion
            }

            // Stands apart from the chain, so it applies to A200U models whichever branch above
            // ran.
            if (GlobalConst.CodePage_A200U.Contains("," + printer.ModelName + ","))
            {
                #region read built-in codepage key
                bool isEnter = printer.IsPortOpen;
                try
                {
                    if (!printer.IsPortOpen)
                    {
                        printer.OpenPort();
                    }
                    byte valGotData = 0;
                    keyCommandManager.GetVal((byte)GlobalDalnerixVar.Area, Command_Key.PARA_character_code_page, ref valGotData);
                    // GetA200UCodeTableIndex pairs with the A200U list built in InitCodepageItem
                    // and with the A200U write branch in btnSetting_Click.
                    cmbCodeTable.Text = printer.GetA200UCodeTableIndex("", valGotData.ToString());
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    if (!isEnter)
                    {
                        if (printer.IsPortOpen)
                        {
                            printer.ClosePort();
                        }
                    }
                }
                #endregion
                return;
            }
        }

        /// <summary>
        /// Fills the code table list according to the protocol and the printer model.
        /// </summary>
        private void InitCodepageItem()
        {
            // Clears first so the list holds one branch's titles only. Branches are tried in order
            // and the first match wins, so the protocol test comes before any model test. The
            // selected text is passed unchanged to the mapping methods and to the CPCL command, so
            // renaming an entry changes what is looked up or sent.
            cmbCodeTable.Items.Clear();
            if (STAR_PROTOCOL == WhichProtocol)
            {
                // In the Star list, the trailing number on each line is that title's position,
                // from 0 to 48.
                cmbCodeTable.Items.Add("Normal");                 //0
                cmbCodeTable.Items.Add("PC437[USA,Std. Europe]"); //1
                cmbCodeTable.Items.Add("Katakana");               //2
                cmbCodeTable.Items.Add("PC437[USA,Std. Europe]"); //3
                cmbCodeTable.Items.Add("PC858 [Multilingual]");   //4
                cmbCodeTable.Items.Add("PC852 [Latin-2]");        //5
                cmbCodeTable.Items.Add("PC860 [Portuguese]");     //6
                cmbCodeTable.Items.Add("PC861 [Icelandic]");      //7
                cmbCodeTable.Items.Add("PC863 (Canadian French)");//8
                cmbCodeTable.Items.Add("PC865 (Nordic)");         //9
                cmbCodeTable.Items.Add("PC866 (Cyrillic Russian)");//10
                cmbCodeTable.Items.Add("PC855 (Cyrillic Bulgarian)");//11
                cmbCodeTable.Items.Add("PC857 (Turkey)");         //12
                cmbCodeTable.Items.Add("PC862 (Israel(Hebrew))"); //13
                cmbCodeTable.Items.Add("PC864 (Arabic)");         //14
                cmbCodeTable.Items.Add("PC737 (Greek)");          //15
                cmbCodeTable.Items.Add("PC851 (Greek)");          //16
                cmbCodeTable.Items.Add("PC869 (Greek)");          //17
                cmbCodeTable.Items.Add("PC928 (Greek)");          //18
                cmbCodeTable.Items.Add("PC772 (Lithuanian)");     //19
                cmbCodeTable.Items.Add("PC774 (Lithuanian)");     //20
                cmbCodeTable.Items.Add("PC874 (Thai)");           //21
                cmbCodeTable.Items.Add("1252(Windows Latin-1)");  //22
                cmbCodeTable.Items.Add("1250(Windows Latin-2)");  //23
                cmbCodeTable.Items.Add("1251(Windows Cyrillic)"); //24
                cmbCodeTable.Items.Add("3840(IBM-Russian)");      //25
                cmbCodeTable.Items.Add("3841(Gost)");             //26
                cmbCodeTable.Items.Add("3843(Polish)");           //27
                cmbCodeTable.Items.Add("3844(CS2)");              //28
                cmbCodeTable.Items.Add("3845(Hungarian)");        //29
                cmbCodeTable.Items.Add("3846(Turkish)");          //30
                cmbCodeTable.Items.Add("3847(Brazil-ABNT)");      //31
                cmbCodeTable.Items.Add("3848(Brazil)");           //32
                cmbCodeTable.Items.Add("1001(Arabic)");           //33
                cmbCodeTable.Items.Add("2001(Lithuanian-KBL)");   //34
                cmbCodeTable.Items.Add("3001(Estonian-1)");       //35
                cmbCodeTable.Items.Add("3002(Estonian-2)");       //36
                cmbCodeTable.Items.Add("3011(Latvian-1)");        //37
                cmbCodeTable.Items.Add("3012(Latvian-2)");        //38
                cmbCodeTable.Items.Add("3021(Bulgarian)");        //39
                cmbCodeTable.Items.Add("3041(Maltese)");          //40
                cmbCodeTable.Items.Add("Thai 42");                //41
                cmbCodeTable.Items.Add("Thai 11");                //42
                cmbCodeTable.Items.Add("Thai 13");                //43
                cmbCodeTable.Items.Add("Thai 14");                //44
                cmbCodeTable.Items.Add("Thai 16");                //45
                cmbCodeTable.Items.Add("Thai 17");                //46
                cmbCodeTable.Items.Add("Thai 18");                //47
                
                // Last fixed Star entry. Only the VISCII entry added at the end of this method can
                // follow it.
                cmbCodeTable.Items.Add("Blank Code Page");        //48
            }

            #region CodeTable For DT Series
            else if (this.printer.ModelName.IndexOf("DT") != -1)
            {
                // Any model whose name contains DT anywhere gets this list. It is tested before
                // the list-based models, so such a name keeps this list even if it also appears in
                // a later list. Default comes first, so PC437 sits at position 1.
                cmbCodeTable.Items.Add("Default");
                cmbCodeTable.Items.Add("PC437(USA:Standard Europe)");
                cmbCodeTable.Items.Add("PC850(Multilingual)");
                cmbCodeTable.Items.Add("PC860(Portuguese)");
                cmbCodeTable.Items.Add("PC863(Canadian-French)");
                cmbCodeTable.Items.Add("PC865(Nordic)");
                cmbCodeTable.Items.Add("PC866(Cyrillic #2)");
                cmbCodeTable.Items.Add("PC852(Latin 2)");
                cmbCodeTable.Items.Add("PC858(Euro)");
                cmbCodeTable.Items.Add("KU42");
                cmbCodeTable.Items.Add("TIS11(Thai)");
                cmbCodeTable.Items.Add("TIS18(Thai)");

                cmbCodeTable.Items.Add("PC720");
                cmbCodeTable.Items.Add("PC864(Arabic)");
                cmbCodeTable.Items.Add("WPC1256");
            }
            #endregion

            #region for single page
            else if (GlobalConst.CodeTableOneType.Contains("," + printer.ModelName + ","))
            {
                // Models in CodeTableOneType get these eleven titles. The DL branch below repeats
                // them in the same order.
                cmbCodeTable.Items.Add("PC437(USA:Standard Europe)");
                cmbCodeTable.Items.Add("Katakana");
                cmbCodeTable.Items.Add("PC850(Multilingual)");
                cmbCodeTable.Items.Add("PC860(Portuguese)");
                cmbCodeTable.Items.Add("PC863(Canadian-French)");
                cmbCodeTable.Items.Add("PC865(Nordic)");
                cmbCodeTable.Items.Add("WPC1251(Cyrillic)");
                cmbCodeTable.Items.Add("PC866(Cyrillic #2)");
                cmbCodeTable.Items.Add("MIK(Cyrillic/Bulgarian)");
                cmbCodeTable.Items.Add("CP755(East Europe,Latvian 2)");
                cmbCodeTable.Items.Add("Iran");
            }
            #endregion

            #region CodeTable For A200U
            else if (BRITETO.Printer.GlobalConst.CodePage_A200U.Contains("," + printer.ModelName + ","))
            {
                // A200U titles are spelled differently from similar ones elsewhere, such as "PC850
                // [Multilingual]" against "PC850(Multilingual)". Each list must therefore stay
                // paired with the mapping method its models use.
                cmbCodeTable.Items.Add("PC437[U.S.A. Standard Europe]");
                cmbCodeTable.Items.Add("Katakana");                      
                cmbCodeTable.Items.Add("PC850 [Multilingual]");
                cmbCodeTable.Items.Add("PC860 [Portuguese]");
                cmbCodeTable.Items.Add("PC863 [Canadian-French]");
                cmbCodeTable.Items.Add("PC865 [Nordic]");

                cmbCodeTable.Items.Add("PC857 (Turkish)");
                cmbCodeTable.Items.Add("PC737 (Greek)");
                cmbCodeTable.Items.Add("ISO8859-7 (Greek)");
                cmbCodeTable.Items.Add("WPC1252");
                cmbCodeTable.Items.Add("PC866 (Cyrillic #2)");
                cmbCodeTable.Items.Add("PC852 (Latin 2)");
                cmbCodeTable.Items.Add("PC858 (Euro)");
                cmbCodeTable.Items.Add("KU42");
                cmbCodeTable.Items.Add("TIS11 (Thai)");
                cmbCodeTable.Items.Add("TIS18 (Thai)");
                cmbCodeTable.Items.Add("PC720");
                cmbCodeTable.Items.Add("WPC775");
                cmbCodeTable.Items.Add("PC855 (Cyrillic)");
                cmbCodeTable.Items.Add("PC862 (Hebrew)");
                cmbCodeTable.Items.Add("PC864 (Arabic)");
                cmbCodeTable.Items.Add("ISO8859-2 (Latin2)");
                cmbCodeTable.Items.Add("ISO8859-15 (Latin9)");
                cmbCodeTable.Items.Add("WPC1250");
                cmbCodeTable.Items.Add("WPC1251(Cyrillic)");
                cmbCodeTable.Items.Add("WPC1253");
                cmbCodeTable.Items.Add("WPC1254");
                cmbCodeTable.Items.Add("WPC1255");
                cmbCodeTable.Items.Add("WPC1256");
                cmbCodeTable.Items.Add("WPC1257");
                cmbCodeTable.Items.Add("WPC1258");
                cmbCodeTable.Items.Add("MIK[Cyrillic /Bulgarian]");
                cmbCodeTable.Items.Add("CP755 [East EuropeLatvian 2]");
                cmbCodeTable.Items.Add("Iran");                   
                cmbCodeTable.Items.Add("Simplified Chinese");     
                cmbCodeTable.Items.Add("Latvian");                
                cmbCodeTable.Items.Add("ISO-8859-1 [West Europe]");   
                cmbCodeTable.Items.Add("ISO-8859-3[Latin 3]");        
                cmbCodeTable.Items.Add("ISO-8859-4[Baltic]");         
                cmbCodeTable.Items.Add("ISO-8859-5[Cyrillic]");       
                cmbCodeTable.Items.Add("ISO-8859-6[Arabic]");         
                cmbCodeTable.Items.Add("ISO-8859-8[Hebrew]");         
                cmbCodeTable.Items.Add("ISO-8859-9[Turkish]");        
                cmbCodeTable.Items.Add("PC856");
                cmbCodeTable.Items.Add("Simplified Chinese");
            }
            #endregion
            #region CodeTable For TP582M/583L old CodeTable Maps
            else if (BRITETO.Printer.GlobalConst.CodeTableTypeTP582.Contains("," + printer.ModelName + ",") || (isPPTII_Anew && !isPPTII_AFontnew))
            {
                // Reached by TP582-list models and by printers detected as newer without the V2
                // font. It holds the eleven single-page titles plus WPC1258 and PC858(Euro).
                // btnSetting_Click has no branch for the detected printers, so they go through its
                // later model checks or the raw command.
                cmbCodeTable.Items.Add("PC437(USA:Standard Europe)");
                cmbCodeTable.Items.Add("Katakana");
                cmbCodeTable.Items.Add("PC850(Multilingual)");
                cmbCodeTable.Items.Add("PC860(Portuguese)");
                cmbCodeTable.Items.Add("PC863(Canadian-French)");
                cmbCodeTable.Items.Add("PC865(Nordic)");

                cmbCodeTable.Items.Add("WPC1251(Cyrillic)");
                cmbCodeTable.Items.Add("PC866(Cyrillic #2)");
                cmbCodeTable.Items.Add("MIK(Cyrillic/Bulgarian)");
                cmbCodeTable.Items.Add("CP755(East Europe,Latvian 2)");
                cmbCodeTable.Items.Add("Iran");
                cmbCodeTable.Items.Add("WPC1258");
                cmbCodeTable.Items.Add("PC858(Euro)");
            }
            #endregion
            #region CPCL_PrinterList
            else if (BRITETO.Printer.GlobalConst.CPCL_PrinterList.Contains("," + printer.ModelName + ","))
            {
                // CPCL titles are bare names because btnSetting_Click sends the selected text
                // itself after COUNTRY.
                cmbCodeTable.Items.Add("CP437");
                cmbCodeTable.Items.Add("CP720");
                cmbCodeTable.Items.Add("CP737");
                cmbCodeTable.Items.Add("CP755");
                cmbCodeTable.Items.Add("CP775");
                cmbCodeTable.Items.Add("CP850");
                cmbCodeTable.Items.Add("CP852");
                cmbCodeTable.Items.Add("CP855");
                cmbCodeTable.Items.Add("CP856");
                cmbCodeTable.Items.Add("CP857");
                cmbCodeTable.Items.Add("CP858");
                cmbCodeTable.Items.Add("CP860");
                cmbCodeTable.Items.Add("CP862");
                cmbCodeTable.Items.Add("CP863");
                cmbCodeTable.Items.Add("CP864");
                cmbCodeTable.Items.Add("CP865");
                cmbCodeTable.Items.Add("CP866");
                cmbCodeTable.Items.Add("WPC1250");
                cmbCodeTable.Items.Add("WPC1251");
                cmbCodeTable.Items.Add("WPC1252");
                cmbCodeTable.Items.Add("WPC1253");
                cmbCodeTable.Items.Add("WPC1254");
                cmbCodeTable.Items.Add("WPC1255");
                cmbCodeTable.Items.Add("WPC1256");
                cmbCodeTable.Items.Add("WPC1257");
                cmbCodeTable.Items.Add("WPC1258");
                cmbCodeTable.Items.Add("ISO8859-1");
                cmbCodeTable.Items.Add("ISO8859-2");
                cmbCodeTable.Items.Add("ISO8859-3");
                cmbCodeTable.Items.Add("ISO8859-4");
                cmbCodeTable.Items.Add("ISO8859-5");
                cmbCodeTable.Items.Add("ISO8859-6");
                cmbCodeTable.Items.Add("ISO8859-8");
                cmbCodeTable.Items.Add("ISO8859-9");
                cmbCodeTable.Items.Add("ISO8859-15");
                cmbCodeTable.Items.Add("TIS18");
            }
            #endregion

            #region CodeTable For TP585POST
            else if (BRITETO.Printer.GlobalConst.PAT_POS.Contains("," + printer.ModelName + ","))
            {
                // PAT_POS models get titles in their own spelling, such as CP_Katakana and
                // PC437(Std.Europe).
                cmbCodeTable.Items.Add("PC437(Std.Europe)");
                cmbCodeTable.Items.Add("CP_Katakana");
                cmbCodeTable.Items.Add("PC850(Multilingual)");
                cmbCodeTable.Items.Add("PC860(Portuguese)");
                cmbCodeTable.Items.Add("PC863(Canadian)");
                cmbCodeTable.Items.Add("PC865(Nordic)");

                cmbCodeTable.Items.Add("PC857(Turkish)");
                cmbCodeTable.Items.Add("PC737(Greek)");
                cmbCodeTable.Items.Add("WPC1252");
                cmbCodeTable.Items.Add("PC866(Cyrillic #2)");
                cmbCodeTable.Items.Add("PC852(Latin 2)");
                cmbCodeTable.Items.Add("PC858(Euro)");
                cmbCodeTable.Items.Add("PC775(Baltic Rim)");
                cmbCodeTable.Items.Add("PC855(Cyrillic)");
                cmbCodeTable.Items.Add("PC862(Hebrew)");
                cmbCodeTable.Items.Add("PC864(Arabic)");
                cmbCodeTable.Items.Add("WPC1251(Cyrillic)");
                cmbCodeTable.Items.Add("WPC1253(Greek)");
                cmbCodeTable.Items.Add("WPC1254(Turkish)");
                cmbCodeTable.Items.Add("WPC1255(Hebrew)");
                cmbCodeTable.Items.Add("WPC1256(Arabic)");
                cmbCodeTable.Items.Add("WPC1257(Baltic Rim)");
                cmbCodeTable.Items.Add("PC928");
            }
            #endregion

            #region CodeTable For DL Series
            else if (printer.ModelName.Contains("DL"))
            {
                // Any model whose name contains DL and that matched no earlier test.
                cmbCodeTable.Items.Add("PC437(USA:Standard Europe)");
                cmbCodeTable.Items.Add("Katakana");
                cmbCodeTable.Items.Add("PC850(Multilingual)");
                cmbCodeTable.Items.Add("PC860(Portuguese)");
                cmbCodeTable.Items.Add("PC863(Canadian-French)");
                cmbCodeTable.Items.Add("PC865(Nordic)");

                cmbCodeTable.Items.Add("WPC1251(Cyrillic)");
                cmbCodeTable.Items.Add("PC866(Cyrillic #2)");
                cmbCodeTable.Items.Add("MIK(Cyrillic/Bulgarian)");
                cmbCodeTable.Items.Add("CP755(East Europe,Latvian 2)");
                cmbCodeTable.Items.Add("Iran");
            }
            #endregion

            #region CodeTable For NoABICOMP Normal CodeTable
            else if (BRITETO.Printer.GlobalConst.NoABICOMP.Contains("," + printer.ModelName + ","))
            {
                // Same titles, in the same order, as the final fallback list, without its ABICOMP
                // entry and the optional extras.
                cmbCodeTable.Items.Add("Default");
                cmbCodeTable.Items.Add("PC437(USA:Standard Europe)");
                cmbCodeTable.Items.Add("Katakana");
                cmbCodeTable.Items.Add("PC850(Multilingual)");
                cmbCodeTable.Items.Add("PC860(Portuguese)");
                cmbCodeTable.Items.Add("PC863(Canadian-French)");
                cmbCodeTable.Items.Add("PC865(Nordic)");
                cmbCodeTable.Items.Add("PC857(Turkish)");
                cmbCodeTable.Items.Add("PC737(Greek)");
                cmbCodeTable.Items.Add("ISO8859-7(Greek)");
                cmbCodeTable.Items.Add("WPC1252");
                cmbCodeTable.Items.Add("PC866(Cyrillic #2)");
                cmbCodeTable.Items.Add("PC852(Latin 2)");
                cmbCodeTable.Items.Add("PC858(Euro)");
                cmbCodeTable.Items.Add("KU42");
                cmbCodeTable.Items.Add("TIS11(Thai)");
                cmbCodeTable.Items.Add("TIS18(Thai)");

                cmbCodeTable.Items.Add("PC720");
                cmbCodeTable.Items.Add("WPC775");
                cmbCodeTable.Items.Add("PC855(Cyrillic)");
                cmbCodeTable.Items.Add("PC862(Hebrew)");
                cmbCodeTable.Items.Add("PC864(Arabic)");
                cmbCodeTable.Items.Add("ISO8859-2(Latin2)");
                cmbCodeTable.Items.Add("ISO8859-15(Latin9)");
                cmbCodeTable.Items.Add("WPC1250");
                cmbCodeTable.Items.Add("WPC1251(Cyrillic)");
                cmbCodeTable.Items.Add("WPC1253");
                cmbCodeTable.Items.Add("WPC1254");
                cmbCodeTable.Items.Add("WPC1255");
                cmbCodeTable.Items.Add("WPC1256");
                cmbCodeTable.Items.Add("WPC1257");
                cmbCodeTable.Items.Add("WPC1258");
                cmbCodeTable.Items.Add("MIK(Cyrillic/Bulgarian)");
                cmbCodeTable.Items.Add("CP755(East Europe,Latvian 2)");
                cmbCodeTable.Items.Add("Iran");
                cmbCodeTable.Items.Add("Iran II");
                cmbCodeTable.Items.Add("Latvian");
                cmbCodeTable.Items.Add("ISO-8859-1(West Europe)");
                cmbCodeTable.Items.Add("ISO-8859-3(Latin 3)");
                cmbCodeTable.Items.Add("ISO-8859-4(Baltic)");
                cmbCodeTable.Items.Add("ISO-8859-5(Cyrillic)");
                cmbCodeTable.Items.Add("ISO-8859-6(Arabic)");
                cmbCodeTable.Items.Add("ISO-8859-8(Hebrew)");
                cmbCodeTable.Items.Add("ISO-8859-9(Turkish)");
                cmbCodeTable.Items.Add("PC856");
            }
            #endregion
            #region CodeTable For CB5V
            else if (printer.ModelName == "CB5V")
            {
                // Exact name match only. These are the NoABICOMP titles without the closing PC856.
                cmbCodeTable.Items.Add("Default");
                cmbCodeTable.Items.Add("PC437(USA:Standard Europe)");
                cmbCodeTable.Items.Add("Katakana");
                cmbCodeTable.Items.Add("PC850(Multilingual)");
                cmbCodeTable.Items.Add("PC860(Portuguese)");
                cmbCodeTable.Items.Add("PC863(Canadian-French)");
                cmbCodeTable.Items.Add("PC865(Nordic)");
                cmbCodeTable.Items.Add("PC857(Turkish)");
                cmbCodeTable.Items.Add("PC737(Greek)");
                cmbCodeTable.Items.Add("ISO8859-7(Greek)");
                cmbCodeTable.Items.Add("WPC1252");
                cmbCodeTable.Items.Add("PC866(Cyrillic #2)");
                cmbCodeTable.Items.Add("PC852(Latin 2)");
                cmbCodeTable.Items.Add("PC858(Euro)");
                cmbCodeTable.Items.Add("KU42");
                cmbCodeTable.Items.Add("TIS11(Thai)");
                cmbCodeTable.Items.Add("TIS18(Thai)");

                cmbCodeTable.Items.Add("PC720");
                cmbCodeTable.Items.Add("WPC775");
                cmbCodeTable.Items.Add("PC855(Cyrillic)");
                cmbCodeTable.Items.Add("PC862(Hebrew)");
                cmbCodeTable.Items.Add("PC864(Arabic)");
                cmbCodeTable.Items.Add("ISO8859-2(Latin2)");
                cmbCodeTable.Items.Add("ISO8859-15(Latin9)");
                cmbCodeTable.Items.Add("WPC1250");
                cmbCodeTable.Items.Add("WPC1251(Cyrillic)");
                cmbCodeTable.Items.Add("WPC1253");
                cmbCodeTable.Items.Add("WPC1254");
                cmbCodeTable.Items.Add("WPC1255");
                cmbCodeTable.Items.Add("WPC1256");
                cmbCodeTable.Items.Add("WPC1257");
                cmbCodeTable.Items.Add("WPC1258");
                cmbCodeTable.Items.Add("MIK(Cyrillic/Bulgarian)");
                cmbCodeTable.Items.Add("CP755(East Europe,Latvian 2)");
                cmbCodeTable.Items.Add("Iran");
                cmbCodeTable.Items.Add("Iran II");
                cmbCodeTable.Items.Add("Latvian");
                cmbCodeTable.Items.Add("ISO-8859-1(West Europe)");
                cmbCodeTable.Items.Add("ISO-8859-3(Latin 3)");
                cmbCodeTable.Items.Add("ISO-8859-4(Baltic)");
                cmbCodeTable.Items.Add("ISO-8859-5(Cyrillic)");
                cmbCodeTable.Items.Add("ISO-8859-6(Arabic)");
                cmbCodeTable.Items.Add("ISO-8859-8(Hebrew)");
                cmbCodeTable.Items.Add("ISO-8859-9(Turkish)");
            }
            #endregion

            #region CodeTable For ISO Edition ABICOMP
            else if (isPPTII_AFontnew && isPPTII_Anew)
            {
                // Both flags set and no earlier test matched. This is the longest list, in shorter
                // spellings, ending with entries the other lists lack such as PC3848(ABICOMP),
                // MONGOLIAN and VISCII.
                cmbCodeTable.Items.Add("PC437(std.Europe)");
                cmbCodeTable.Items.Add("Katakana");
                cmbCodeTable.Items.Add("PC850(Multilingual)");
                cmbCodeTable.Items.Add("PC860");
                cmbCodeTable.Items.Add("PC863(Canadian)");
                cmbCodeTable.Items.Add("PC865(Nordic)");

                cmbCodeTable.Items.Add("PC857(Turkish)");
                cmbCodeTable.Items.Add("PC737(Greek)");
                cmbCodeTable.Items.Add("ISO8859-7(Greek)");
                cmbCodeTable.Items.Add("WPC1252");
                cmbCodeTable.Items.Add("PC866(Cyrillic #2)");
                cmbCodeTable.Items.Add("PC852(Latin 2)");
                cmbCodeTable.Items.Add("PC858(Euro)");
                cmbCodeTable.Items.Add("KU42(Thai)");
                cmbCodeTable.Items.Add("TIS11(Thai)");
                cmbCodeTable.Items.Add("TIS18(Thai)");

                cmbCodeTable.Items.Add("PC720(Arabic)");
                cmbCodeTable.Items.Add("WPC775");
                cmbCodeTable.Items.Add("PC855(Cyrillic)");
                cmbCodeTable.Items.Add("PC862(Hebrew)");
                cmbCodeTable.Items.Add("PC864(Arabic)");
                cmbCodeTable.Items.Add("ISO8859-2");
                cmbCodeTable.Items.Add("ISO8859-15(Latin9)");
                cmbCodeTable.Items.Add("WPC1252");
                cmbCodeTable.Items.Add("ISO8859-7(Greek)");
                cmbCodeTable.Items.Add("WPC1250");
                cmbCodeTable.Items.Add("WPC1251(Cyrillic)");
                cmbCodeTable.Items.Add("WPC1253(Greek)");
                cmbCodeTable.Items.Add("WPC1254(Turkish)");
                cmbCodeTable.Items.Add("WPC1255(Hebrew)");
                cmbCodeTable.Items.Add("WPC1256(Arabic)");
                cmbCodeTable.Items.Add("WPC1257");
                cmbCodeTable.Items.Add("WPC1258(Vietnamese)");
                cmbCodeTable.Items.Add("MIK(Cyrillic)");
                cmbCodeTable.Items.Add("PC755(Latin 2)");
                cmbCodeTable.Items.Add("Iran");
                cmbCodeTable.Items.Add("Iran II");
                cmbCodeTable.Items.Add("Latvian");
                cmbCodeTable.Items.Add("ISO-8859-1(WestEur)");
                cmbCodeTable.Items.Add("ISO-8859-3");
                cmbCodeTable.Items.Add("ISO-8859-4(Baltic)");
                cmbCodeTable.Items.Add("ISO-8859-5");
                cmbCodeTable.Items.Add("ISO-8859-6(Arabic)");
                cmbCodeTable.Items.Add("ISO-8859-8");
                cmbCodeTable.Items.Add("ISO-8859-9(Turkish)");
                cmbCodeTable.Items.Add("PC856");
                cmbCodeTable.Items.Add("PC3848(ABICOMP)");
                cmbCodeTable.Items.Add("MONGOLIAN");
                cmbCodeTable.Items.Add("VISCII");
                cmbCodeTable.Items.Add("CP790");
                cmbCodeTable.Items.Add("CP1048");
                cmbCodeTable.Items.Add("CP790-2");
            }
            #endregion

            #region CodeTable For ABICOMP
            else
            {
                // Fallback for every model not matched above: 46 fixed titles, 17 before PC720 and
                // 29 from PC720 through ABICOMP, plus optional extras.
                cmbCodeTable.Items.Add("Default");
                cmbCodeTable.Items.Add("PC437(USA:Standard Europe)");
                cmbCodeTable.Items.Add("Katakana");
                cmbCodeTable.Items.Add("PC850(Multilingual)");
                cmbCodeTable.Items.Add("PC860(Portuguese)");
                cmbCodeTable.Items.Add("PC863(Canadian-French)");
                cmbCodeTable.Items.Add("PC865(Nordic)");
                cmbCodeTable.Items.Add("PC857(Turkish)");
                cmbCodeTable.Items.Add("PC737(Greek)");
                cmbCodeTable.Items.Add("ISO8859-7(Greek)");
                cmbCodeTable.Items.Add("WPC1252");
                cmbCodeTable.Items.Add("PC866(Cyrillic #2)");
                cmbCodeTable.Items.Add("PC852(Latin 2)");
                cmbCodeTable.Items.Add("PC858(Euro)");
                cmbCodeTable.Items.Add("KU42");
                cmbCodeTable.Items.Add("TIS11(Thai)");
                cmbCodeTable.Items.Add("TIS18(Thai)");

                cmbCodeTable.Items.Add("PC720");
                cmbCodeTable.Items.Add("WPC775");
                cmbCodeTable.Items.Add("PC855(Cyrillic)");
                cmbCodeTable.Items.Add("PC862(Hebrew)");
                cmbCodeTable.Items.Add("PC864(Arabic)");
                cmbCodeTable.Items.Add("ISO8859-2(Latin2)");
                cmbCodeTable.Items.Add("ISO8859-15(Latin9)");
                cmbCodeTable.Items.Add("WPC1250");
                cmbCodeTable.Items.Add("WPC1251(Cyrillic)");
                cmbCodeTable.Items.Add("WPC1253");
                cmbCodeTable.Items.Add("WPC1254");
                cmbCodeTable.Items.Add("WPC1255");
                cmbCodeTable.Items.Add("WPC1256");
                cmbCodeTable.Items.Add("WPC1257");
                cmbCodeTable.Items.Add("WPC1258");
                cmbCodeTable.Items.Add("MIK(Cyrillic/Bulgarian)");
                cmbCodeTable.Items.Add("CP755(East Europe,Latvian 2)");
                cmbCodeTable.Items.Add("Iran");
                cmbCodeTable.Items.Add("Iran II");
                cmbCodeTable.Items.Add("Latvian");
                cmbCodeTable.Items.Add("ISO-8859-1(West Europe)");
                cmbCodeTable.Items.Add("ISO-8859-3(Latin 3)");
                cmbCodeTable.Items.Add("ISO-8859-4(Baltic)");
                cmbCodeTable.Items.Add("ISO-8859-5(Cyrillic)");
                cmbCodeTable.Items.Add("ISO-8859-6(Arabic)");
                cmbCodeTable.Items.Add("ISO-8859-8(Hebrew)");
                cmbCodeTable.Items.Add("ISO-8859-9(Turkish)");
                cmbCodeTable.Items.Add("PC856");
                cmbCodeTable.Items.Add("ABICOMP");

                // Extras depend on further model lists and are appended in this order, so CP1048
                // comes before CP790 when a model is in both.
                if (BRITETO.Printer.GlobalConst.CodePage_CP1048.Contains("," + printer.ModelName + ","))
                {
                    cmbCodeTable.Items.Add("CP1048");
                }

                // TP585L models that reach this fallback get the CP790 pair. Load and
                // btnSetting_Click map their value through GetCodeTableIndex_PPTII_A.
                if (GlobalConst.TP585LCodepageSetting.Contains("," + printer.ModelName + ","))
                {
                    cmbCodeTable.Items.Add("CP790");
                    cmbCodeTable.Items.Add("CP790-2");
                }
            }
            #endregion

            // Runs after whichever list was built, the Star list included, so the VISCII entry is
            // last whenever it is added. It is added when the current permission equals the
            // matching IsY constant, or when ContainsBritetoName finds the model in the FTN list.
            if (BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.Permission_0142021001__Codepage_ValueSome_VISCII_Style__Type == BRITETO.Printer.GlobalConstVar.CV_PmsRes_0142021001__Codepage_ValueSome_VISCII_Style__01_IsY
                || BRITETO.Printer.GlobalCmnVar.ContainsBritetoName(this.printer.ModelName, BRITETO.Printer.GlobalConst.FTN_0142021001__Codepage_ValueSome_VISCII_Style__01_IsY))
            {
                // Title and value both come from CurrBriteto.
                this.AddACodepage1(BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetCodepageTitle_VISCII(), BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetCodepageValue_VISCII());
            }
        }

        /// <summary>
        /// Appends only the title text to the combo list. At write time that text is what the
        /// mapping methods receive, like any other entry.
        /// </summary>
        private void AddACodepage1(string tmpvCodepageTitle, string tmpvCodepageValue)
        {
            this.cmbCodeTable.Items.Add(tmpvCodepageTitle);
        }


        /// <summary>
        /// Tries the write routes in a fixed order and returns after the first that applies:
        /// CodepageSave, CPCL, V2-font printers, TP585L, CodePageKey_322, A200U, and finally a raw
        /// command chosen by WhichProtocol. Each parameter branch uses the same parameter and
        /// mapping method as the matching read in Load.
        /// </summary>
        private void btnSetting_Click(object sender, EventArgs e)
        {
            if (GlobalConst.CodepageSave.Contains("," + printer.ModelName + ","))
            {
                // Hands the title straight to printer.SetCodeTable. This branch does no port
                // handling of its own and reports success once the call returns.
                printer.SetCodeTable(cmbCodeTable.Text);
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SavingSettingOK);

                return;
            }
            // The port is opened here if needed. In the finally it is closed whenever it is open,
            // even if it was open before the click.
            if (GlobalConst.CPCL_PrinterList.Contains("," + printer.ModelName + ","))
            {
                if (!printer.IsPortOpen)
                {
                    printer.OpenPort();
                }
                try
                {
                    // A fixed line of ASCII characters ending in carriage return and line feed,
                    // written before the COUNTRY line.
                    byte[] tmpBuffer = new byte[] { (byte)'!', (byte)' ', (byte)'0', (byte)' ', (byte)'0', (byte)' ', (byte)'2', (byte)'0', (byte)'0', 
                                                    (byte)' ', (byte)'3', (byte)'0', (byte)'0', (byte)' ', (byte)'1', (byte)('\r'), (byte)('\n') };
                    // The selected title is sent as it stands. For example, CP850 gives "COUNTRY
                    // CP850" plus CR LF, 15 bytes after ASCII encoding.
                    string sendCode = "COUNTRY " + cmbCodeTable.Text + "\r\n";
                    byte[] bufferSend = Encoding.GetEncoding("ASCII").GetBytes(sendCode);

                    printer.WriteData(tmpBuffer, tmpBuffer.Length);
                    printer.WriteData(bufferSend, bufferSend.Length);
                    MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SavingSettingOK);
                }
                catch (Exception)
                {
                    // Any failure while writing shows CodePageFailure instead of the success
                    // message.
                    MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.CodePageFailure);
                }
                finally
                {
                    if (printer.IsPortOpen)
                    {
                        printer.ClosePort();
                    }
                }

                return;
            }


            // V2-font printers write PARA_character_code_page, mapping the title through
            // GetCodeTableIndex_PPTII_A with the title first and an empty second argument.
            if (isPPTII_AFontnew && isPPTII_Anew)
            {
                // Every parameter write here uses the same three steps: DoActive with
                // PARA_unlock_para, then SetVal, then DoActive with DO_save_param_zone. The
                // success message follows only if none of them throws.
                keyCommandManager.DoActive(BRITETO.Printer.PrinterGDS.PARA_unlock_para);
                // byte.Parse needs the mapping to return digits for a value from 0 to 255.
                // Anything else throws FormatException or OverflowException before SetVal runs.
                keyCommandManager.SetVal((byte)GlobalDalnerixVar.Area, Command_Key.PARA_character_code_page, byte.Parse(printer.GetCodeTableIndex_PPTII_A(cmbCodeTable.Text, "")));
                keyCommandManager.DoActive(BRITETO.Printer.PrinterGDS.DO_save_param_zone);
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SavingSettingOK);
                return;
            }
            // Same steps and mapping as above, chosen by model list, for TP585L models not
            // detected as V2-font printers.
            if (GlobalConst.TP585LCodepageSetting.Contains("," + printer.ModelName + ","))
            {
                keyCommandManager.DoActive(BRITETO.Printer.PrinterGDS.PARA_unlock_para);
                keyCommandManager.SetVal((byte)GlobalDalnerixVar.Area, Command_Key.PARA_character_code_page, byte.Parse(printer.GetCodeTableIndex_PPTII_A(cmbCodeTable.Text, "")));
                keyCommandManager.DoActive(BRITETO.Printer.PrinterGDS.DO_save_param_zone);
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SavingSettingOK);
                return;
            }
            // Writes PARA_character_code_page_2 with the plain GetCodeTableIndex mapping, matching
            // the CodePageKey_322 read in Load.
            if (GlobalConst.CodePageKey_322.Contains("," + printer.ModelName + ","))
            {
                keyCommandManager.DoActive(BRITETO.Printer.PrinterGDS.PARA_unlock_para);
                keyCommandManager.SetVal((byte)GlobalDalnerixVar.Area, Command_Key.PARA_character_code_page_2, byte.Parse(printer.GetCodeTableIndex(cmbCodeTable.Text, "")));
                keyCommandManager.DoActive(BRITETO.Printer.PrinterGDS.DO_save_param_zone);
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SavingSettingOK);
                return;
            }
            // A200U models write through GetA200UCodeTableIndex. A model that is also in a list
            // above takes that earlier branch instead.
            if (GlobalConst.CodePage_A200U.Contains("," + printer.ModelName + ","))
            {
                keyCommandManager.DoActive(BRITETO.Printer.PrinterGDS.PARA_unlock_para);
                keyCommandManager.SetVal((byte)GlobalDalnerixVar.Area, Command_Key.PARA_character_code_page, byte.Parse(printer.GetA200UCodeTableIndex(cmbCodeTable.Text, "")));
                keyCommandManager.DoActive(BRITETO.Printer.PrinterGDS.DO_save_param_zone);
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SavingSettingOK);
                return;
            }

            // All remaining models get a raw command. The port is opened if needed and closed in
            // the finally whenever it is open.
            if (!printer.IsPortOpen)
            {
                printer.OpenPort();
            }
            try
            {
                byte[] bufferSendCommand;
                // WhichProtocol picks the command layout, and the table number is filled into its
                // last byte.
                switch (WhichProtocol)
                {
                    case ESC_PROTOCOL:
                        bufferSendCommand = new byte[] { (byte)'\x001b', (byte)'\x0074', (byte)'\0' };
                        // Convert.ToByte parses the mapped text. A non-numeric result or one above
                        // 255 throws inside the try and shows CodePageFailure. If the mapping
                        // returns 16, the command ends in byte 16.
                        bufferSendCommand[2] = Convert.ToByte(printer.GetCodeTableIndex(cmbCodeTable.Text, ""));
                        break;
                    case STAR_PROTOCOL:
                        // Star layout: six bytes, the last replaced by the result of the
                        // three-argument GetCodeTableIndex, which is given STAR_PROTOCOL.
                        bufferSendCommand = new byte[] { (byte)'\x001b', (byte)'\x001E', (byte)'{', (byte)'}', (byte)'\x0007', (byte)'\0' };
                        bufferSendCommand[5] = Convert.ToByte(printer.GetCodeTableIndex(cmbCodeTable.Text, "", STAR_PROTOCOL));
                        break;
                    case TSPL_PROTOCOL:
                    // TSPL, -1 and any other value produce the same bytes as the ESC case.
                    default:
                        bufferSendCommand = new byte[] { (byte)'\x001b', (byte)'\x0074', (byte)'\0' };
                        bufferSendCommand[2] = Convert.ToByte(printer.GetCodeTableIndex(cmbCodeTable.Text, ""));
                        break;
                }
                // Sent in one write. Success is reported once WriteData returns, and no reply is
                // read.
                printer.WriteData(bufferSendCommand, bufferSendCommand.Length);
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SavingSettingOK);
            }
            catch (Exception)
            {
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.CodePageFailure);
            }
            finally
            {
                // Closing here does not consult an earlier port state, unlike the reads in Load.
                if (printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        /// <summary>
        /// Closes the dialog without sending anything, so a title picked but not set is dropped.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
