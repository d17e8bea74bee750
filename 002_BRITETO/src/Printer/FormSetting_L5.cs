/*
 * Reads paper type, print density, print speed and power-down time from the printer passed to
 * SetPrinter, shows them in combos, and writes the user's choices back. Init1 turns the current
 * device's permission values into per-setting read, write, check and not-supported flags.
 * InitLanguage then fills each combo from the device's dictionaries and uses the not-supported
 * flags to disable combos and set hint texts. The Load handler runs Init1, then InitLanguage, then
 * a read. Reading tries one combined L5 query first and falls back to per-key PrinterGDS reads;
 * writing runs the L5 command writer before the PrinterGDS writer, with shared done flags so no
 * setting is sent twice.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace BRITETO.Printer
{
  public partial class FormSetting_L5 : Form
  {
    /// <summary>
    /// Port-level printer used for raw command writes and reads. It stays null until SetPrinter is
    /// called; with null, reads return silently and writes return false with an empty tip.
    /// </summary>
    BasePrinter M_Printer;
    /// <summary>
    /// Key-based accessor built around the same printer in SetPrinter; used by the read fallbacks
    /// and by the string-key writer.
    /// </summary>
    PrinterGDS M_PrinterGDS;
    /// <summary>
    /// Built around the same printer in SetPrinter and passed through the read and write methods.
    /// </summary>
    Command_Key M_PrinterCommandKey;
    /// <summary>
    /// Read, write and check flags start false through SetFlagToFalse and are raised only by
    /// InitReadWriteCheckData_ByPermission. A write flag and its check flag are always raised
    /// together.
    /// </summary>
    bool Flag_ReadFromBriteto__PrintSpeed;            //＜从打印机读取【打印速度】 0 否 1 是＞
    bool Flag_WriteToBriteto__PrintSpeed;             //＜把【打印速度】写入打印机 0 否 1 是＞
    bool Flag_CheckData__PrintSpeed;              //＜检查【打印速度】数据有效性 0 否 1 是＞

    bool Flag_ReadFromBriteto__PrintDensity;          //＜从打印机读取【打印浓度】 0 否 1 是＞
    bool Flag_WriteToBriteto__PrintDensity;           //＜把【打印浓度】写入打印机 0 否 1 是＞
    bool Flag_CheckData__PrintDensity;            //＜检查【打印浓度】数据有效性 0 否 1 是＞

    bool Flag_ReadFromBriteto__PaperType;             //＜从打印机读取【介质类型】 0 否 1 是＞
    bool Flag_WriteToBriteto__PaperType;              //＜把【介质类型】写入打印机 0 否 1 是＞
    bool Flag_CheckData__PaperType;               //＜检查【介质类型】数据有效性 0 否 1 是＞

    bool Flag_ReadFromBriteto__PowerDown;             //＜从打印机读取【关机时间】 0 否 1 是＞
    bool Flag_WriteToBriteto__PowerDown;              //＜把【关机时间】写入打印机 0 否 1 是＞
    bool Flag_CheckData__PowerDown;               //＜检查【关机时间】数据有效性 0 否 1 是＞

    /// <summary>
    /// Start true, so every setting looks unsupported until InitSupportIsN_ByPermission finds a
    /// known read or write style. InitLanguage reads these flags to disable combos, so Init1 must
    /// run first.
    /// </summary>
    bool Flag_SupportIsN__PrintSpeed = true;      //＜打印速度 功能不支持 0 否 1 是＞
    bool Flag_SupportIsN__PrintDensity = true;    //＜打印浓度 功能不支持 0 否 1 是＞
    bool Flag_SupportIsN__PaperType = true;       //＜纸张类型 功能不支持 0 否 1 是＞
    bool Flag_SupportIsN__PowerDown = true;       //＜关机时间 功能不支持 0 否 1 是＞

    /// <summary>
    /// Byte offsets into the 17-byte reply of the combined L5 query. Power-down is read as an Int16
    /// starting at offset 4; density and paper type are single bytes at 6 and 7.
    /// </summary>
    int M_Pos_PowerDown = 4;
    int M_Pos_PrintDensity = 6;
    int M_Pos_PaperType = 7;

    /// <summary>
    /// Tables filled in InitLanguage from the current device, and the combos list their captions.
    /// Reads map a device value to a caption; writes map the selected caption back to a value.
    /// </summary>
    Dictionary<string, string> M_DictPaperType = new Dictionary<string, string>();
    Dictionary<string, string> M_DictPrintDensity = new Dictionary<string, string>();
    Dictionary<string, string> M_DictPrintSpeed = new Dictionary<string, string>();
    Dictionary<string, string> M_DictPowerDown = new Dictionary<string, string>();
    /// <summary>
    /// Clears all twelve read, write and check flags so that no flag from an earlier run stays set;
    /// the not-supported flags are left unchanged.
    /// </summary>
    public void SetFlagToFalse()
    {
      bool BoolV_0;
      BoolV_0 = false;
      Flag_ReadFromBriteto__PrintSpeed = BoolV_0;
      Flag_WriteToBriteto__PrintSpeed = BoolV_0;
      Flag_CheckData__PrintSpeed = BoolV_0;

      Flag_ReadFromBriteto__PrintDensity = BoolV_0;
      Flag_WriteToBriteto__PrintDensity = BoolV_0;
      Flag_CheckData__PrintDensity = BoolV_0;

      Flag_ReadFromBriteto__PaperType = BoolV_0;
      Flag_WriteToBriteto__PaperType = BoolV_0;
      Flag_CheckData__PaperType = BoolV_0;

      Flag_ReadFromBriteto__PowerDown = BoolV_0;
      Flag_WriteToBriteto__PowerDown = BoolV_0;
      Flag_CheckData__PowerDown = BoolV_0;
    }
    /// <summary>
    /// Stores the printer and builds both wrappers around it. Call it before the form loads,
    /// because the Load handler reads at once.
    /// </summary>
    public void SetPrinter(BasePrinter tmpfPrint)
    {
      M_Printer = tmpfPrint;
      M_PrinterGDS = new PrinterGDS(tmpfPrint);
      M_PrinterCommandKey = new Command_Key(tmpfPrint);
    }
    #region InitLanguage
    /// <summary>
    /// Sets localized texts, fills each combo, and uses the not-supported flags to disable combos
    /// and show the italic hint boxes. Every combo ends with SelectedIndex -1, so nothing shows as
    /// selected until Action_DoRead finds a matching caption.
    /// </summary>
    public void InitLanguage()
    {
      string StrV_Tmp1 = "";
      this.Text = GlobalLangVar.SLang_All_00210091_11;
      tabpA.Text = GlobalLangVar.SLang_All_00210091_11;
      txtLbl_PaperType.Text = GlobalLangVar.SLang_All_00210093_11;
      // The dictionary is refilled by ref before the combo items are built from it, so the list
      // and the table match for the caption lookups made later.
      GlobalCmnDalnerixVar.CurrBriteto.GetPaperTypeInfo(ref M_DictPaperType);
      GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictPaperType, cmbPaperType);
      txtSupport_PaperType.Visible = false;
      // An unsupported paper type shows the hint and disables the combo. When paper type is
      // supported, the hint stays hidden and no text is set.
      if (Flag_SupportIsN__PaperType)
      {
        txtSupport_PaperType.Visible = true;
        txtSupport_PaperType.Text = GlobalLangVar.SLang_All_00010023_11;
        cmbPaperType.Enabled = false;
        cmbPaperType.SelectedIndex = -1;
      }

      cmbPaperType.SelectedIndex = -1;
      txtLbl_PrintDensity.Text = GlobalLangVar.SLang_All_00210095_11;
      GlobalCmnDalnerixVar.CurrBriteto.GetPrintDensityInfo(ref M_DictPrintDensity);
      GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictPrintDensity, cmbPrintDensity);
      txtSupport_PrintDensity.Visible = false;
      // Unlike paper type, density shows its hint in both cases. The hint reads either the
      // not-supported text, or the density description followed by the supported text in
      // parentheses.
      if (Flag_SupportIsN__PrintDensity)
      {
        txtSupport_PrintDensity.Visible = true;
        txtSupport_PrintDensity.Text = GlobalLangVar.SLang_All_00010023_11;
        cmbPrintDensity.Enabled = false;
        cmbPrintDensity.SelectedIndex = -1;
      }
      else
      {
        txtSupport_PrintDensity.Visible = true;
        StrV_Tmp1 = "";
        StrV_Tmp1 += GlobalLangVar.SLang_All_00210095_12;
        StrV_Tmp1 += " (" + GlobalLangVar.SLang_All_00010024_11 + ")";
        txtSupport_PrintDensity.Text = StrV_Tmp1;
        cmbPrintDensity.Enabled = true;
      }

      cmbPrintDensity.SelectedIndex = -1;
      txtLbl_PrintSpeed.Text = GlobalLangVar.SLang_All_00210096_11;
      GlobalCmnDalnerixVar.CurrBriteto.GetPrintSpeedInfo(ref M_DictPrintSpeed);
      GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictPrintSpeed, cmbPrintSpeed);
      txtSupport_PrintSpeed.Visible = false;
      // Print speed counts as unsupported when its own flag is set or when the GetAndSet
      // permission has its not-supported value. The same test is repeated below to set the text
      // and disable the combo.
      if (Flag_SupportIsN__PrintSpeed
        || GlobalCmnDalnerixVar.CurrBriteto.Permission_0123000001_PrintSpeed_Type == GlobalConstVar.CV_PmsRes_0123000001__PrintSpeed_GetAndSet__05_SupportIsN
        )
      {
        txtSupport_PrintSpeed.Visible = true;
      }
      if (Flag_SupportIsN__PrintSpeed
        || GlobalCmnDalnerixVar.CurrBriteto.Permission_0123000001_PrintSpeed_Type == GlobalConstVar.CV_PmsRes_0123000001__PrintSpeed_GetAndSet__05_SupportIsN
        )
      {
        txtSupport_PrintSpeed.Visible = true;
        txtSupport_PrintSpeed.Text = GlobalLangVar.SLang_All_00010023_11;
        cmbPrintSpeed.Enabled = false;
        cmbPrintSpeed.SelectedIndex = -1;
      }
      else if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0123000001_PrintSpeed_Type == GlobalConstVar.CV_PmsRes_PrintSpeed_SetOnly_03_IsY)
      {
        // The set-only case and every other supported case both clear the hint text. The hint also
        // stays hidden, because only the unsupported branch makes it visible.
        txtSupport_PrintSpeed.Text = "";
      }
      else
      {
        txtSupport_PrintSpeed.Text = "";
      }

      cmbPrintSpeed.SelectedIndex = -1;
      txtLbl_PowerDown.Text = GlobalLangVar.SLang_All_00210119_11;
      GlobalCmnDalnerixVar.CurrBriteto.GetPowerDownInfo(ref M_DictPowerDown);
      GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictPowerDown, cmbPowerDown);
      // The power-down hint is always visible; its text is built below from two parts.
      txtSupport_PowerDown.Visible = true;
      // Here an unsupported power-down only disables the combo; the unsupported wording is added
      // to the hint text further down.
      if (Flag_SupportIsN__PowerDown)
      {
        txtSupport_PowerDown.Visible = true;
        cmbPowerDown.Enabled = false;
        cmbPowerDown.SelectedIndex = -1;
      }
      StrV_Tmp1 = "";
      // With the Other01 value style the hint has no prefix, so Other01 plus supported gives " ("
      // + supported text + ")" with a leading space. Otherwise the power-down description comes
      // first. The same Other01 test decides whether L5 reads and writes scale the value by 60.
      if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0128000050__ShutdownTime_ValueDoStyle__Type == GlobalConstVar.CV_PmsRes_0128000050__ShutdownTime_ValueDoStyle__01_Other01)
      {
        StrV_Tmp1 = StrV_Tmp1 ?? "";
      }
      else
      {
        StrV_Tmp1 += GlobalLangVar.SLang_All_00210120_13;
      }
      if (Flag_SupportIsN__PowerDown)
      {
        StrV_Tmp1 += " (" + GlobalLangVar.SLang_All_00010023_11 + ")";
      }
      else
      {
        StrV_Tmp1 += " (" + GlobalLangVar.SLang_All_00010024_11 + ")";
      }
      txtSupport_PowerDown.Text = StrV_Tmp1;

      cmbPowerDown.SelectedIndex = -1;
      #region 110013_03_Lbl按键功能描述
      // Button captions come from the language table and replace the designer's placeholder texts.
      btnGet.Text = GlobalLangVar.SLang_Pos_00030002_11;
      btnSet.Text = GlobalLangVar.SLang_Pos_00010024_11;
      #endregion 110013_03_Lbl按键功能描述
    }
    #endregion InitLanguage
    #region Init1
    /// <summary>
    /// Order matters: flags are cleared first, then the read/write/check flags and then the
    /// not-supported flags are derived from the current device's permissions. InitLanguage depends
    /// on the result.
    /// </summary>
    public void Init1()
    {
      SetFlagToFalse();
      InitReadWriteCheckData_ByPermission();
      InitSupportIsN_ByPermission();
    }
    /// <summary>
    /// A read flag is raised when the read (or combined) command style is not Unknown, and the
    /// write and check flags rise together when the write style is not Unknown. Only print speed
    /// has an override: the GetAndSet not-supported value clears all three of its flags, whatever
    /// its styles say.
    /// </summary>
    public void InitReadWriteCheckData_ByPermission()
    {
      //＝打印速度
      if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0123000006_PrintSpeed_CmdRStyle__Type != GlobalConstVar.CV_PmsRes_0123000006__PrintSpeed_CmdRStyle__00_Unknown)
      {
        Flag_ReadFromBriteto__PrintSpeed = true;
      }
      if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0123000005_PrintSpeed_CmdWStyle__Type != GlobalConstVar.CV_PmsRes_0123000005__PrintSpeed_CmdWStyle__00_Unknown)
      {
        Flag_WriteToBriteto__PrintSpeed = true;
        Flag_CheckData__PrintSpeed = true;
      }
      if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0123000001_PrintSpeed_Type == GlobalConstVar.CV_PmsRes_0123000001__PrintSpeed_GetAndSet__05_SupportIsN)
      {
        Flag_ReadFromBriteto__PrintSpeed = false;
        Flag_WriteToBriteto__PrintSpeed = false;
        Flag_CheckData__PrintSpeed = false;
      }
      //＝介质类型
      if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0121000003__PaperType_CmdStyle__Type != GlobalConstVar.CV_PmsRes_0121000003__PaperType_CmdStyle__00_Unknown)
      {
        Flag_ReadFromBriteto__PaperType = true;
      }
      if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0121000005__PaperType_CmdWStyle__Type != GlobalConstVar.CV_PmsRes_0121000005__PaperType_CmdWStyle__00_Unknown)
      {
        Flag_WriteToBriteto__PaperType = true;
        Flag_CheckData__PaperType = true;
      }
      //＝打印浓度
      if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0122000003__PrintDensity_CmdStyle__Type != GlobalConstVar.CV_PmsRes_0122000003__PrintDensity_CmdStyle__00_Unknown)
      {
        Flag_ReadFromBriteto__PrintDensity = true;
      }
      if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0122000005__PrintDensity_CmdWStyle__Type != GlobalConstVar.CV_PmsRes_0122000005__PrintDensity_CmdWStyle__00_Unknown)
      {
        Flag_WriteToBriteto__PrintDensity = true;
        Flag_CheckData__PrintDensity = true;
      }

      //＝电源关闭时间
      if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0128000003__ShutdownTime_CmdStyle__Type != GlobalConstVar.CV_PmsRes_0128000003__ShutdownTime_CmdStyle__00_Unknown)
      {
        Flag_ReadFromBriteto__PowerDown = true;
      }
      if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0128000005__ShutdownTime_CmdWStyle__Type != GlobalConstVar.CV_PmsRes_0128000005__ShutdownTime_CmdWStyle__00_Unknown)
      {
        Flag_WriteToBriteto__PowerDown = true;
        Flag_CheckData__PowerDown = true;
      }
    }
    /// <summary>
    /// A setting counts as supported when either its read style or its write style is known, so a
    /// write-only device still gets an enabled combo. Print speed is then forced back to
    /// unsupported by the GetAndSet not-supported value, even after the style test cleared the
    /// flag.
    /// </summary>
    public void InitSupportIsN_ByPermission()
    {
      //＝打印速度
      if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0123000006_PrintSpeed_CmdRStyle__Type != GlobalConstVar.CV_PmsRes_0123000006__PrintSpeed_CmdRStyle__00_Unknown
        || GlobalCmnDalnerixVar.CurrBriteto.Permission_0123000005_PrintSpeed_CmdWStyle__Type != GlobalConstVar.CV_PmsRes_0123000005__PrintSpeed_CmdWStyle__00_Unknown
        )
      {
        Flag_SupportIsN__PrintSpeed = false;
      }
      if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0123000001_PrintSpeed_Type == GlobalConstVar.CV_PmsRes_0123000001__PrintSpeed_GetAndSet__05_SupportIsN)
      {
        Flag_SupportIsN__PrintSpeed = true;
      }
      //＝介质类型
      if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0121000003__PaperType_CmdStyle__Type != GlobalConstVar.CV_PmsRes_0121000003__PaperType_CmdStyle__00_Unknown
        || GlobalCmnDalnerixVar.CurrBriteto.Permission_0121000005__PaperType_CmdWStyle__Type != GlobalConstVar.CV_PmsRes_0121000005__PaperType_CmdWStyle__00_Unknown
        )
      {
        Flag_SupportIsN__PaperType = false;
      }
      //＝打印浓度
      if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0122000003__PrintDensity_CmdStyle__Type != GlobalConstVar.CV_PmsRes_0122000003__PrintDensity_CmdStyle__00_Unknown
        || GlobalCmnDalnerixVar.CurrBriteto.Permission_0122000005__PrintDensity_CmdWStyle__Type != GlobalConstVar.CV_PmsRes_0122000005__PrintDensity_CmdWStyle__00_Unknown
        )
      {
        Flag_SupportIsN__PrintDensity = false;
      }
      //＝电源关机时间
      if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0128000003__ShutdownTime_CmdStyle__Type != GlobalConstVar.CV_PmsRes_0128000003__ShutdownTime_CmdStyle__00_Unknown
        || GlobalCmnDalnerixVar.CurrBriteto.Permission_0128000005__ShutdownTime_CmdWStyle__Type != GlobalConstVar.CV_PmsRes_0128000005__ShutdownTime_CmdWStyle__00_Unknown
        )
      {
        Flag_SupportIsN__PowerDown = false;
      }
    }
    #endregion Init1
    #region 加载窗口
    /// <summary>
    /// Builds the controls only; printer setup and reading wait for SetPrinter and the Load event.
    /// </summary>
    public FormSetting_L5()
    {
      InitializeComponent();
    }
    /// <summary>
    /// Init1 runs before InitLanguage because InitLanguage reads the flags; the read then fills the
    /// combos. A null printer makes the read return silently.
    /// </summary>
    private void FormSetting_L5_Load(object sender, EventArgs e)
    {
      Init1();
      InitLanguage();
      Action_DoRead(M_Printer, M_PrinterGDS, M_PrinterCommandKey);
    }
    #endregion 加载窗口
    #region 获取数据
    /// <param name="tmpfBritetoObj">＜＞打印机</param>
    /// <param name="tmpfBritetoGdsObj">＜＞PrinterGDS</param>
    /// <param name="tmpfBritetoCommandKeyObj">＜＞Command_Key</param>
    private void Action_DoRead(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj)
    {
      // Fills combos and returns nothing. When the paper-type read style is the L5 style, one
      // combined query covers paper type, density and power-down. Otherwise each of these falls
      // back to its PrinterGDS key when its own read style is the string-key style. Print speed is
      // always read through PrinterGDS.
      string StrV_0001 = "";
      bool IsOK1 = false;
      bool BoolV_PortIsOpen;
      bool BoolV_TmpStatus_PortNotOpen_And_OpenIsDone;
      string StrV_BRITETOCmd_01 = "";
      int IntV_HexadecimalStrNum = 0;
      byte[] tmpfrgblCommandStrBytes = null;
      byte[] tmpfrgblRecvBytes = null;

      // The L5 reply is used only when exactly this many bytes arrive; a shorter read leaves all
      // three combos unchanged.
      int tmpfrgblRecvDataLen = 17;
      int IntV_ByteReadedNum = 0;
      int IntV_DictFind1Pos = 0;

      string StrV_PaperType = "";
      string StrV_PaperType_Caption = "";

      string StrV_PrintDensity = "";
      string StrV_PrintDensity_Caption = "";

      string StrV_PowerDown = "";
      string StrV_PowerDown_Caption = "";

      // Set as soon as the combined query is sent, even if its reply is then rejected. In that
      // case the PrinterGDS fallback for these three settings is skipped too.
      bool Flag_ReadFromBritetoIsDone_PrintDensity__CmdStyle = false;
      bool Flag_ReadFromBritetoIsDone_PaperType__CmdStyle = false;
      bool Flag_ReadFromBritetoIsDone_PowerDown__CmdStyle = false;

      int tmpfrgblV32i_TmpNum = 0;
      // With no printer there is nothing to read, and the combos keep the cleared state left by
      // InitLanguage.
      if (tmpfBritetoObj == null)
      {
        return;
      }
      // Records whether the port was already open, so the finally block closes it only when this
      // call opened it.
      BoolV_PortIsOpen = tmpfBritetoObj.IsPortOpen;
      BoolV_TmpStatus_PortNotOpen_And_OpenIsDone = false;
      try
      {
        try
        {
          #region 从打印机读取状态

          if (!BoolV_PortIsOpen)
          {
            BoolV_TmpStatus_PortNotOpen_And_OpenIsDone = true;
            tmpfBritetoObj.OpenPort();
          }

          if (Flag_ReadFromBriteto__PrintDensity
            || Flag_ReadFromBriteto__PaperType
            || Flag_ReadFromBriteto__PowerDown
            )
          {
            // Only the paper-type read style chooses the combined query, yet its reply carries all
            // three values. That is why density and power-down are marked done here as well.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0121000003__PaperType_CmdStyle__Type == GlobalConstVar.CV_PmsRes_0121000003__PaperType_CmdStyle__05_Cmd01Key_L5_Hex1B1273_IsY)
            {
              Flag_ReadFromBritetoIsDone_PaperType__CmdStyle = true;
              Flag_ReadFromBritetoIsDone_PrintDensity__CmdStyle = true;
              Flag_ReadFromBritetoIsDone_PowerDown__CmdStyle = true;

              // The command comes as a hex string and is converted to a byte array of its counted
              // length before writing.
              StrV_BRITETOCmd_01 = GlobalCommands.GetCommandHexStr_GetPara_L5();
              IntV_HexadecimalStrNum = GlobalCmnVar.GetHexadecimalStrNum(StrV_BRITETOCmd_01);
              tmpfrgblCommandStrBytes = GlobalCmnVar.HexadecimalStr2Bytes(StrV_BRITETOCmd_01, IntV_HexadecimalStrNum);

              tmpfBritetoObj.WriteData(tmpfrgblCommandStrBytes, tmpfrgblCommandStrBytes.Length);

              //< 读取前需延时
              GlobalCmnVar.DoSleep(GlobalConstVar.CWaitTimeBeforeRead02);

              // A fresh buffer of the expected length; ReadData fills it by ref and returns the
              // byte count, which is checked next.
              tmpfrgblRecvBytes = new byte[tmpfrgblRecvDataLen];
              IntV_ByteReadedNum = tmpfBritetoObj.ReadData(ref tmpfrgblRecvBytes);
              if (IntV_ByteReadedNum == tmpfrgblRecvDataLen)
              {
                // Each single byte is turned into its decimal string before the lookup. The combo
                // changes only when the lookup flag comes back as 1; otherwise it keeps its
                // previous selection.
                StrV_PaperType = tmpfrgblRecvBytes[M_Pos_PaperType].ToString();
                StrV_PaperType_Caption = GlobalCmnDalnerixVar.DictValue2Caption(StrV_PaperType, M_DictPaperType, ref IntV_DictFind1Pos);
                if (IntV_DictFind1Pos == 1)
                {
                  GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbPaperType, StrV_PaperType_Caption);
                }
                StrV_PrintDensity = tmpfrgblRecvBytes[M_Pos_PrintDensity].ToString();
                StrV_PrintDensity_Caption = GlobalCmnDalnerixVar.DictValue2Caption(StrV_PrintDensity, M_DictPrintDensity, ref IntV_DictFind1Pos);
                if (IntV_DictFind1Pos == 1)
                {
                  GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbPrintDensity, StrV_PrintDensity_Caption);
                }
                // Unless the value style is Other01, the 16-bit value is divided by 60 using
                // integer division before the lookup. For example, a raw 150 becomes 2, not 2.5,
                // so the result must equal a table value exactly.
                StrV_PowerDown = GlobalCmnVar.Bytes2Int16(tmpfrgblRecvBytes, M_Pos_PowerDown).ToString();
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0128000050__ShutdownTime_ValueDoStyle__Type != GlobalConstVar.CV_PmsRes_0128000050__ShutdownTime_ValueDoStyle__01_Other01)
                {
                  tmpfrgblV32i_TmpNum = int.Parse(StrV_PowerDown);
                  tmpfrgblV32i_TmpNum = tmpfrgblV32i_TmpNum / 60;//秒转分钟 注意是整除数
                  StrV_PowerDown = tmpfrgblV32i_TmpNum.ToString();
                }
                StrV_PowerDown_Caption = GlobalCmnDalnerixVar.DictValue2Caption(StrV_PowerDown, M_DictPowerDown, ref IntV_DictFind1Pos);
                if (IntV_DictFind1Pos == 1)
                {
                  GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbPowerDown, StrV_PowerDown_Caption);
                }
              }
            }
          }

          // Fallbacks run only when the combined query was not sent, the read flag is set, and the
          // setting's own read style is the string-key style. The string from PrinterGDS is looked
          // up directly.
          if (!Flag_ReadFromBritetoIsDone_PrintDensity__CmdStyle
            && Flag_ReadFromBriteto__PrintDensity
            && GlobalCmnDalnerixVar.CurrBriteto.Permission_0122000003__PrintDensity_CmdStyle__Type == GlobalConstVar.CV_PmsRes_0122000003__PrintDensity_CmdStyle__02_StrKey_HM_C120_M11_IsY
            )
          {
            StrV_PrintDensity = tmpfBritetoGdsObj.GetVal(PrinterGDS.PARA_density);
            StrV_PrintDensity_Caption = GlobalCmnDalnerixVar.DictValue2Caption(StrV_PrintDensity, M_DictPrintDensity, ref IntV_DictFind1Pos);
            if (IntV_DictFind1Pos == 1)
            {
              GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbPrintDensity, StrV_PrintDensity_Caption);
            }
          }

          if (!Flag_ReadFromBritetoIsDone_PaperType__CmdStyle
            && Flag_ReadFromBriteto__PaperType
            && GlobalCmnDalnerixVar.CurrBriteto.Permission_0121000003__PaperType_CmdStyle__Type == GlobalConstVar.CV_PmsRes_0121000003__PaperType_CmdStyle__02_StrKey_HM_C120_M11_IsY
            )
          {
            StrV_PaperType = tmpfBritetoGdsObj.GetVal(PrinterGDS.PARA_paper_type);
            StrV_PaperType_Caption = GlobalCmnDalnerixVar.DictValue2Caption(StrV_PaperType, M_DictPaperType, ref IntV_DictFind1Pos);
            if (IntV_DictFind1Pos == 1)
            {
              GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbPaperType, StrV_PaperType_Caption);
            }
          }

          if (!Flag_ReadFromBritetoIsDone_PowerDown__CmdStyle
            && Flag_ReadFromBriteto__PowerDown
            && GlobalCmnDalnerixVar.CurrBriteto.Permission_0128000003__ShutdownTime_CmdStyle__Type == GlobalConstVar.CV_PmsRes_0128000003__ShutdownTime_CmdStyle__02_StrKey_HM_C120_M11_IsY
            )
          {
            StrV_PowerDown = tmpfBritetoGdsObj.GetVal(PrinterGDS.PARA_suspend_tm);

            // Here the key value is multiplied by 60 before the lookup, with no value-style check:
            // a reply of "5" is looked up as "300". A reply that is not numeric leaves the combo
            // untouched.
            IsOK1 = int.TryParse(StrV_PowerDown, out tmpfrgblV32i_TmpNum);
            if (IsOK1)
            {
              tmpfrgblV32i_TmpNum = tmpfrgblV32i_TmpNum * 60;//分钟换算成秒
              StrV_PowerDown = tmpfrgblV32i_TmpNum.ToString();
              StrV_PowerDown_Caption = GlobalCmnDalnerixVar.DictValue2Caption(StrV_PowerDown, M_DictPowerDown, ref IntV_DictFind1Pos);
              if (IntV_DictFind1Pos == 1)
              {
                GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbPowerDown, StrV_PowerDown_Caption);
              }
            }
          }

          // Print speed has no combined-query path. It is read through PrinterGDS whenever its
          // read flag is set, whatever the other reads did.
          if (Flag_ReadFromBriteto__PrintSpeed)
          {
            cmbPrintSpeed.Text = tmpfBritetoGdsObj.GetVal(PrinterGDS.PARA_print_speed);//< 读取到的数据，可能不是该窗口支持的值
            string StrV_PrintSpeed = "";
            string StrV_PrintSpeed_Caption = "";
            int IntV_DictFind1Pos22 = 0;
            // The lookup uses the combo's Text after the assignment above, not the raw reply
            // string.
            StrV_PrintSpeed = cmbPrintSpeed.Text;
            StrV_PrintSpeed_Caption = GlobalCmnDalnerixVar.DictValue2Caption(StrV_PrintSpeed, M_DictPrintSpeed, ref IntV_DictFind1Pos22);
            if (IntV_DictFind1Pos22 == 1)
            {
              GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbPrintSpeed, StrV_PrintSpeed_Caption);
            }
          }
          #endregion 从打印机读取状态
        }
        finally
        {
          // Runs even when a read throws, so a port that this call opened is not left open.
          if (BoolV_TmpStatus_PortNotOpen_And_OpenIsDone)
          {
            tmpfBritetoObj.ClosePort();
          }
        }
      }
      catch (Exception ex)
      {
        // Any exception, including a port that fails to open, is reported once with a fixed error
        // code and the exception message; the {0} placeholder is blanked.
        StrV_0001 = GlobalLangVar.SLang_All_00010011_11;
        StrV_0001 = GlobalCmnVar.StringFullReplace(StrV_0001, "{0}", "");
        GlobalCmnVar.ShowDefMsg(StrV_0001 + GlobalCmnVar.GetErrNoStr("20200811_114101", ex.Message));
        return;
      }
    }
    /// <summary>
    /// Reads again on demand, using the same printer objects the Load handler used.
    /// </summary>
    private void btnGet_Click(object sender, EventArgs e)
    {
      Action_DoRead(M_Printer, M_PrinterGDS, M_PrinterCommandKey);
    }
    #endregion 获取数据
    #region 设置数据
    /// <param name="tmpfTip1">1级提示语</param>
    private bool Action_CheckData(ref string tmpfTip1)
    {
      // Tests paper type, density and print speed in that order, and reports only the first one
      // whose check flag is set and whose combo has no selection. For example, if paper type and
      // density are both unset, only the paper-type message is given. A true result always comes
      // with an empty tip.
      bool tmpfrlt = false;
      bool Flag_GetFirstErr = false;

      tmpfTip1 = "";

      if (!Flag_GetFirstErr)
      {
        if (Flag_CheckData__PaperType && cmbPaperType.SelectedIndex == -1)
        {
          Flag_GetFirstErr = true;
          // The template's {0} is replaced by the setting's label text, the same text InitLanguage
          // shows beside the combo.
          tmpfTip1 = GlobalLangVar.SLang_All_00010014_11;
          tmpfTip1 = GlobalCmnVar.StringFullReplace(tmpfTip1, "{0}", GlobalLangVar.SLang_All_00210093_11);
        }
      }

      if (!Flag_GetFirstErr)
      {
        if (Flag_CheckData__PrintDensity && cmbPrintDensity.SelectedIndex == -1)
        {
          Flag_GetFirstErr = true;
          tmpfTip1 = GlobalLangVar.SLang_All_00010014_11;
          tmpfTip1 = GlobalCmnVar.StringFullReplace(tmpfTip1, "{0}", GlobalLangVar.SLang_All_00210095_11);
        }
      }

      if (!Flag_GetFirstErr)
      {
        if (Flag_CheckData__PrintSpeed && cmbPrintSpeed.SelectedIndex == -1)
        {
          Flag_GetFirstErr = true;
          tmpfTip1 = GlobalLangVar.SLang_All_00010014_11;
          tmpfTip1 = GlobalCmnVar.StringFullReplace(tmpfTip1, "{0}", GlobalLangVar.SLang_All_00210096_11);
        }
      }

      if (!Flag_GetFirstErr)
      {
        tmpfrlt = true;
      }
      return tmpfrlt;
    }
    /// <param name="tmpfBritetoObj">打印机</param>
    /// <param name="tmpfBritetoGdsObj">PrinterGDS</param>
    /// <param name="tmpfBritetoCommandKeyObj">Command_Key</param>
    /// <param name="tmpfTip1">错误描述语</param>
    private bool Action_DoWrite(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj, ref string tmpfTip1)
    {
      // Returns false with an empty tip when there is no printer, so btnSet_Click shows nothing.
      // Returns true once both writers finish without an exception, even if every setting was
      // skipped.
      bool tmpfrlt = false;
      string StrV_Tmp1 = "";

      tmpfTip1 = "";

      if (tmpfBritetoObj == null)
      {
        return false;
      }
      bool BoolV_PortIsOpen;
      bool BoolV_TmpStatus_PortNotOpen_And_OpenIsDone;
      // Both writers share these done flags by reference. Whichever writer claims a setting first
      // sets its flag and the other one skips it, so each setting is sent at most once per click.
      bool tmpfDoneIs_WriteToBriteto_PrintDensity = false;
      bool tmpfDoneIs_WriteToBriteto_PaperType = false;
      bool tmpfDoneIs_WriteToBriteto_PowerDown = false;
      bool tmpfDoneIs_WriteToBriteto_PrintSpeed = false;
      BoolV_PortIsOpen = tmpfBritetoObj.IsPortOpen;
      BoolV_TmpStatus_PortNotOpen_And_OpenIsDone = false;

      try
      {
        try
        {
          #region 写入打印机状态
          if (!BoolV_PortIsOpen)
          {
            BoolV_TmpStatus_PortNotOpen_And_OpenIsDone = true;
            tmpfBritetoObj.OpenPort();
          }

          // The L5 command writer runs first, so a setting whose write style is the L5 style never
          // reaches the PrinterGDS writer. A setting whose style matches neither writer is not
          // written at all.
          Action_DoWrite_CmdWStyle__05_Cmd01Key_L5(tmpfBritetoObj, tmpfBritetoGdsObj, tmpfBritetoCommandKeyObj, ref tmpfTip1, ref tmpfDoneIs_WriteToBriteto_PrintDensity, ref tmpfDoneIs_WriteToBriteto_PaperType, ref tmpfDoneIs_WriteToBriteto_PowerDown, ref tmpfDoneIs_WriteToBriteto_PrintSpeed);
          Action_DoWrite_CmdWStyle__02_StrKey_HM_C120_M11(tmpfBritetoObj, tmpfBritetoGdsObj, tmpfBritetoCommandKeyObj, ref tmpfTip1, ref tmpfDoneIs_WriteToBriteto_PrintDensity, ref tmpfDoneIs_WriteToBriteto_PaperType, ref tmpfDoneIs_WriteToBriteto_PowerDown, ref tmpfDoneIs_WriteToBriteto_PrintSpeed);

          #endregion 写入打印机状态
          tmpfrlt = true;
        }
        finally
        {
          // As in Action_DoRead, only a port opened by this call is closed.
          if (BoolV_TmpStatus_PortNotOpen_And_OpenIsDone)
          {
            tmpfBritetoObj.ClosePort();
          }
        }
      }
      catch (Exception ex)
      {
        // On failure the error text goes back through tmpfTip1 and the result stays false;
        // btnSet_Click shows it.
        StrV_Tmp1 = GlobalLangVar.SLang_All_00010013_11;
        StrV_Tmp1 = GlobalCmnVar.StringFullReplace(StrV_Tmp1, "{0}", "");
        StrV_Tmp1 = StrV_Tmp1 + GlobalCmnVar.GetErrNoStr("20200811_134401", ex.Message);
        tmpfTip1 = StrV_Tmp1;
      }
      return tmpfrlt;
    }
    /// <param name="tmpfBritetoObj">＜＞打印机</param>
    /// <param name="tmpfBritetoGdsObj">＜＞PrinterGDS</param>
    /// <param name="tmpfBritetoCommandKeyObj">＜＞Command_Key</param>
    /// <param name="tmpfTip1">＜＞1级提示语</param>
    /// <param name="tmpfDoneIs_WriteToBriteto_PrintDensity">＜＞是否执行了：把【打印浓度】写入打印机 0 否 1 是＞</param>
    /// <param name="tmpfDoneIs_WriteToBriteto_PaperType">＜＞是否执行了：把【介质类型】写入打印机 0 否 1 是＞</param>
    /// <param name="tmpfDoneIs_WriteToBriteto_PowerDown">＜＞是否执行了：把【关机时间】写入打印机 0 否 1 是＞</param>
    /// <param name="tmpfDoneIs_WriteToBriteto_PrintSpeed">＜＞是否执行了：把【打印速度】写入打印机 0 否 1 是＞</param>
    private void Action_DoWrite_CmdWStyle__05_Cmd01Key_L5(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj, ref string tmpfTip1
      , ref bool tmpfDoneIs_WriteToBriteto_PrintDensity
      , ref bool tmpfDoneIs_WriteToBriteto_PaperType
      , ref bool tmpfDoneIs_WriteToBriteto_PowerDown
      , ref bool tmpfDoneIs_WriteToBriteto_PrintSpeed
      )
    {
      // Sends one raw command for each setting whose write flag is set and whose write style is
      // the L5 command style. The done flag is set as soon as the style matches, before the
      // caption lookup, so a caption missing from the table still keeps the other writer from
      // sending that setting.
      bool tmpfrlt = false;

      string StrV_BRITETOCmd_01 = "";
      int IntV_HexadecimalStrNum = 0;
      byte[] tmpfrgblCommandStrBytes = null;

      int IntV_DictFind1Pos = 0;
      string StrV_PaperType_Caption = "";
      string StrV_PaperType_Value = "";

      string StrV_PrintDensity_Caption = "";
      string StrV_PrintDensity_Value = "";

      string StrV_PrintSpeed_Caption = "";
      string StrV_PrintSpeed_Value = "";

      string StrV_PowerDown_Caption = "";
      string StrV_PowerDown_Value = "";

      Int16 tmpfrgblV16i = 0;
      byte tmpfrgblV08ui1 = 0;
      byte tmpfrgblV08ui2 = 0;
      if (!tmpfDoneIs_WriteToBriteto_PaperType
      && Flag_WriteToBriteto__PaperType
      && GlobalCmnDalnerixVar.CurrBriteto.Permission_0121000005__PaperType_CmdWStyle__Type == GlobalConstVar.CV_PmsRes_0121000005__PaperType_CmdWStyle__05_Cmd01Key_L5_Hex1d73657470XX_IsY
      )
      {
        tmpfDoneIs_WriteToBriteto_PaperType = true;

        StrV_PaperType_Caption = cmbPaperType.Text;
        // The combo caption is mapped back to its table value; if no match is found, no command is
        // sent.
        StrV_PaperType_Value = GlobalCmnDalnerixVar.DictCaption2Value(StrV_PaperType_Caption, M_DictPaperType, ref IntV_DictFind1Pos);

        if (IntV_DictFind1Pos == 1)
        {
          // The template's {0} is filled with the value as a two-digit hex string, and the whole
          // hex string is then turned into bytes. A table value that is not numeric makes
          // int.Parse throw, and Action_DoWrite reports it as a write error.
          StrV_BRITETOCmd_01 = GlobalCommands.GetCommandHexStr_PaperType_Set_L5();
          StrV_BRITETOCmd_01 = GlobalCmnVar.StringFullReplace(StrV_BRITETOCmd_01, "{0}", GlobalCmnVar.IntToHexStr(int.Parse(StrV_PaperType_Value), 2));
          IntV_HexadecimalStrNum = GlobalCmnVar.GetHexadecimalStrNum(StrV_BRITETOCmd_01);
          tmpfrgblCommandStrBytes = GlobalCmnVar.HexadecimalStr2Bytes(StrV_BRITETOCmd_01, IntV_HexadecimalStrNum);

          tmpfBritetoObj.WriteData(tmpfrgblCommandStrBytes, tmpfrgblCommandStrBytes.Length);
        }
      }
      if (!tmpfDoneIs_WriteToBriteto_PrintDensity
      && Flag_WriteToBriteto__PrintDensity
      && GlobalCmnDalnerixVar.CurrBriteto.Permission_0122000005__PrintDensity_CmdWStyle__Type == GlobalConstVar.CV_PmsRes_0122000003__PrintDensity_CmdStyle__05_Cmd01Key_L5_Hex1B1273_IsY
      )
      {
        tmpfDoneIs_WriteToBriteto_PrintDensity = true;

        StrV_PrintDensity_Caption = cmbPrintDensity.Text;
        StrV_PrintDensity_Value = GlobalCmnDalnerixVar.DictCaption2Value(StrV_PrintDensity_Caption, M_DictPrintDensity, ref IntV_DictFind1Pos);
        if (IntV_DictFind1Pos == 1)
        {
          StrV_BRITETOCmd_01 = GlobalCommands.GetCommandHexStr_PrintDensity_Set_L5();
          StrV_BRITETOCmd_01 = GlobalCmnVar.StringFullReplace(StrV_BRITETOCmd_01, "{0}", GlobalCmnVar.IntToHexStr(int.Parse(StrV_PrintDensity_Value), 2));
          IntV_HexadecimalStrNum = GlobalCmnVar.GetHexadecimalStrNum(StrV_BRITETOCmd_01);
          tmpfrgblCommandStrBytes = GlobalCmnVar.HexadecimalStr2Bytes(StrV_BRITETOCmd_01, IntV_HexadecimalStrNum);

          tmpfBritetoObj.WriteData(tmpfrgblCommandStrBytes, tmpfrgblCommandStrBytes.Length);
        }
      }

      if (!tmpfDoneIs_WriteToBriteto_PrintSpeed
      && Flag_WriteToBriteto__PrintSpeed
      && GlobalCmnDalnerixVar.CurrBriteto.Permission_0123000005_PrintSpeed_CmdWStyle__Type == GlobalConstVar.CV_PmsRes_0123000005__PrintSpeed_CmdWStyle__05_Cmd01Key_L5_Hex1d73657473XX_IsY
      )
      {
        tmpfDoneIs_WriteToBriteto_PrintSpeed = true;

        StrV_PrintSpeed_Caption = cmbPrintSpeed.Text;
        StrV_PrintSpeed_Value = GlobalCmnDalnerixVar.DictCaption2Value(StrV_PrintSpeed_Caption, M_DictPrintSpeed, ref IntV_DictFind1Pos);
        if (IntV_DictFind1Pos == 1)
        {
          StrV_BRITETOCmd_01 = GlobalCommands.GetCommandHexStr_PrintSpeed_Set_L5();
          StrV_BRITETOCmd_01 = GlobalCmnVar.StringFullReplace(StrV_BRITETOCmd_01, "{0}", GlobalCmnVar.IntToHexStr(int.Parse(StrV_PrintSpeed_Value), 2));
          IntV_HexadecimalStrNum = GlobalCmnVar.GetHexadecimalStrNum(StrV_BRITETOCmd_01);
          tmpfrgblCommandStrBytes = GlobalCmnVar.HexadecimalStr2Bytes(StrV_BRITETOCmd_01, IntV_HexadecimalStrNum);

          tmpfBritetoObj.WriteData(tmpfrgblCommandStrBytes, tmpfrgblCommandStrBytes.Length);
        }
      }
      if (!tmpfDoneIs_WriteToBriteto_PowerDown
      && Flag_WriteToBriteto__PowerDown
      && GlobalCmnDalnerixVar.CurrBriteto.Permission_0128000005__ShutdownTime_CmdWStyle__Type == GlobalConstVar.CV_PmsRes_0128000005__ShutdownTime_CmdWStyle__05_Cmd01Key_L5_Hex1d73657474XXXX_IsY
      )
      {
        // Power-down is parsed as Int16; unless the value style is Other01, it is multiplied by
        // 60, reversing the integer division done on read. 546 × 60 = 32760 is the largest such
        // product that fits an Int16.
        tmpfDoneIs_WriteToBriteto_PowerDown = true;

        StrV_PowerDown_Caption = cmbPowerDown.Text;
        StrV_PowerDown_Value = GlobalCmnDalnerixVar.DictCaption2Value(StrV_PowerDown_Caption, M_DictPowerDown, ref IntV_DictFind1Pos);
        if (IntV_DictFind1Pos == 1)
        {
          tmpfrlt = Int16.TryParse(StrV_PowerDown_Value, out tmpfrgblV16i);
          if (tmpfrlt)
          {
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0128000050__ShutdownTime_ValueDoStyle__Type != GlobalConstVar.CV_PmsRes_0128000050__ShutdownTime_ValueDoStyle__01_Other01)
            {
              tmpfrgblV16i = (Int16)(tmpfrgblV16i * 60);
            }
            // The 16-bit value is split into two bytes. The template takes the second byte in {0}
            // and the first in {1}, so it needs both placeholders.
            GlobalCmnVar.Int16_To_Bytes(tmpfrgblV16i, ref tmpfrgblV08ui1, ref tmpfrgblV08ui2);
            StrV_BRITETOCmd_01 = GlobalCommands.GetCommandHexStr_PowerDown_Set_L5();
            StrV_BRITETOCmd_01 = GlobalCmnVar.StringFullReplace(StrV_BRITETOCmd_01, "{0}", GlobalCmnVar.IntToHexStr(tmpfrgblV08ui2, 2));
            StrV_BRITETOCmd_01 = GlobalCmnVar.StringFullReplace(StrV_BRITETOCmd_01, "{1}", GlobalCmnVar.IntToHexStr(tmpfrgblV08ui1, 2));
            IntV_HexadecimalStrNum = GlobalCmnVar.GetHexadecimalStrNum(StrV_BRITETOCmd_01);
            tmpfrgblCommandStrBytes = GlobalCmnVar.HexadecimalStr2Bytes(StrV_BRITETOCmd_01, IntV_HexadecimalStrNum);

            tmpfBritetoObj.WriteData(tmpfrgblCommandStrBytes, tmpfrgblCommandStrBytes.Length);
          }
        }
      }
    }
    /// <param name="tmpfBritetoObj">＜＞打印机</param>
    /// <param name="tmpfBritetoGdsObj">＜＞PrinterGDS</param>
    /// <param name="tmpfBritetoCommandKeyObj">＜＞Command_Key</param>
    /// <param name="tmpfTip1">＜＞1级提示语</param>
    /// <param name="tmpfDoneIs_WriteToBriteto_PrintDensity">＜＞是否执行了：把【打印浓度】写入打印机 0 否 1 是＞</param>
    /// <param name="tmpfDoneIs_WriteToBriteto_PaperType">＜＞是否执行了：把【介质类型】写入打印机 0 否 1 是＞</param>
    /// <param name="tmpfDoneIs_WriteToBriteto_PowerDown">＜＞是否执行了：把【关机时间】写入打印机 0 否 1 是＞</param>
    /// <param name="tmpfDoneIs_WriteToBriteto_PrintSpeed">＜＞是否执行了：把【打印速度】写入打印机 0 否 1 是＞</param>
    private void Action_DoWrite_CmdWStyle__02_StrKey_HM_C120_M11(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj, ref string tmpfTip1, ref bool tmpfDoneIs_WriteToBriteto_PrintDensity, ref bool tmpfDoneIs_WriteToBriteto_PaperType, ref bool tmpfDoneIs_WriteToBriteto_PowerDown, ref bool tmpfDoneIs_WriteToBriteto_PrintSpeed)
    {
      // Writes through PrinterGDS keys each setting whose write style is the string-key style and
      // which the L5 writer did not claim. Print speed has no branch here, so only the L5 writer
      // sends it.
      bool tmpfrlt = false;
      int IntV_DictFind1Pos = 0;
      string StrV_PaperType_Caption = "";
      string StrV_PaperType_Value = "";

      string StrV_PrintDensity_Caption = "";
      string StrV_PrintDensity_Value = "";

      string StrV_PowerDown_Caption = "";
      string StrV_PowerDown_Value = "";

      Int16 tmpfrgblV16i = 0;

      if (!tmpfDoneIs_WriteToBriteto_PaperType
      && Flag_WriteToBriteto__PaperType
      && GlobalCmnDalnerixVar.CurrBriteto.Permission_0121000005__PaperType_CmdWStyle__Type == GlobalConstVar.CV_PmsRes_0121000005__PaperType_CmdWStyle__02_StrKey_HM_C120_M11_IsY
      )
      {
        tmpfDoneIs_WriteToBriteto_PaperType = true;

        StrV_PaperType_Caption = cmbPaperType.Text;
        StrV_PaperType_Value = GlobalCmnDalnerixVar.DictCaption2Value(StrV_PaperType_Caption, M_DictPaperType, ref IntV_DictFind1Pos);
        if (IntV_DictFind1Pos == 1)
        {
          // The table value is passed on as a string, with no numeric conversion.
          tmpfBritetoGdsObj.SetVal(PrinterGDS.PARA_paper_type, StrV_PaperType_Value);
        }
      }

      if (!tmpfDoneIs_WriteToBriteto_PrintDensity
      && Flag_WriteToBriteto__PrintDensity
      && GlobalCmnDalnerixVar.CurrBriteto.Permission_0122000005__PrintDensity_CmdWStyle__Type == GlobalConstVar.CV_PmsRes_0122000005__PrintDensity_CmdWStyle__02_StrKey_HM_C120_M11_IsY
      )
      {
        tmpfDoneIs_WriteToBriteto_PrintDensity = true;

        StrV_PrintDensity_Caption = cmbPrintDensity.Text;
        StrV_PrintDensity_Value = GlobalCmnDalnerixVar.DictCaption2Value(StrV_PrintDensity_Caption, M_DictPrintDensity, ref IntV_DictFind1Pos);
        if (IntV_DictFind1Pos == 1)
        {
          tmpfBritetoGdsObj.SetVal(PrinterGDS.PARA_density, StrV_PrintDensity_Value);
        }
      }

      if (!tmpfDoneIs_WriteToBriteto_PowerDown
      && Flag_WriteToBriteto__PowerDown
      && GlobalCmnDalnerixVar.CurrBriteto.Permission_0128000005__ShutdownTime_CmdWStyle__Type == GlobalConstVar.CV_PmsRes_0128000005__ShutdownTime_CmdWStyle__02_StrKey_HM_C120_M11_IsY
      )
      {
        tmpfDoneIs_WriteToBriteto_PowerDown = true;

        StrV_PowerDown_Caption = cmbPowerDown.Text;
        StrV_PowerDown_Value = GlobalCmnDalnerixVar.DictCaption2Value(StrV_PowerDown_Caption, M_DictPowerDown, ref IntV_DictFind1Pos);
        if (IntV_DictFind1Pos == 1)
        {
          // A value that does not parse as Int16 skips this write silently. Worked values: a table
          // value of 600 is sent as "10", and 90 is sent as "1".
          tmpfrlt = Int16.TryParse(StrV_PowerDown_Value, out tmpfrgblV16i);
          if (tmpfrlt)
          {
            // In this style the chosen value is always divided by 60 before SetVal, with no
            // value-style check, turning it back into the minutes the printer reports.
            tmpfrgblV16i = (Int16)(tmpfrgblV16i / 60);
            StrV_PowerDown_Value = tmpfrgblV16i.ToString();
            tmpfBritetoGdsObj.SetVal(PrinterGDS.PARA_suspend_tm, StrV_PowerDown_Value);
          }
        }
      }
    }
    /// <summary>
    /// 设置打印机状态
    /// </summary>
    private void btnSet_Click(object sender, EventArgs e)
    {
      // Three stages, each of which ends the handler on failure: check the selections, write to
      // the printer, then show the success text. A failure with an empty tip, such as a missing
      // printer, ends without any message.
      bool rltV1 = false;
      string tmpfTip1 = "";
      string StrV_ResultData = "";

      rltV1 = Action_CheckData(ref tmpfTip1);

      if (rltV1)
      {

      }
      else
      {
        if (tmpfTip1 != "")
        {
          GlobalCmnVar.ShowDefMsg(tmpfTip1);
        }
        return;
      }

      rltV1 = Action_DoWrite(M_Printer, M_PrinterGDS, M_PrinterCommandKey, ref tmpfTip1);
      if (rltV1)
      {

      }
      else
      {
        if (tmpfTip1 != "")
        {
          GlobalCmnVar.ShowDefMsg(tmpfTip1);
        }
        return;
      }

      StrV_ResultData = GlobalLangVar.SLang_All_00210097_11;
      // The success template's "[{0}]" placeholder is removed entirely, brackets included.
      StrV_ResultData = GlobalCmnVar.StringFullReplace(StrV_ResultData, "[{0}]", "");
      GlobalCmnVar.ShowDefMsg(StrV_ResultData);
    }
    #endregion 设置数据
  }
}
