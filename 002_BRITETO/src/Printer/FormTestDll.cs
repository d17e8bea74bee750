/*
 * A test form that loads a native language DLL from the BritetoDll folder at run time, binds five
 * of its exports to static StdCall delegates, and calls each through a static wrapper that does
 * nothing, or returns false, while its delegate is null. LoadLangDll and FreeLangDll keep the
 * module handle, the delegates and the LangDllHLoadIs flag in step, so the wrappers reach native
 * code only between a load and an unload. The other tabs send a fixed byte command to the printer
 * port and read a reply, and read or set a permission value by number through GlobalCmdsVar, using
 * the printer given to SetPrinter.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Text;

namespace BRITETO.Printer
{
    //C# 通过DllImport调用Dll库
    //.NET4 调用 C++ DLL --UnmanagedFunctionPointer（delegate）

    public class FormTestDll : Form
    {

        /// <summary>
        /// Set only by SetPrinter; btnCmdsWriteData hands it to GlobalDevBriteto, so it is null
        /// there if SetPrinter was never called.
        /// </summary>
        private BasePrinter M_Printer;       //M_Printer 双接口：打印命令接口，内部获取

        PrinterGDS M_PrinterGDS;            //公共接口
        Command_Key M_CommandKey;      //打印命令 接口2

        /// <summary>
        /// Stores the printer and wraps that same instance in a Command_Key and a PrinterGDS;
        /// FormTestMain calls this right after constructing the form and before showing it.
        /// </summary>
        public void SetPrinter(BasePrinter tmpfPrint)
        {
            M_Printer = tmpfPrint;
            M_CommandKey = new Command_Key(tmpfPrint);
            M_PrinterGDS = new PrinterGDS(tmpfPrint);
        }

        //====================================================================
        //2013-09: 打印机多语言文字处理
        public static string LangDllFile = "";
        /// <summary>
        /// Becomes true only after all five exports are bound, which makes LoadLangDll a no-op on
        /// repeat calls and FreeLangDll a no-op when nothing is loaded.
        /// </summary>
        public static bool LangDllHLoadIs = false;
        /// <summary>
        /// Module handle from LoadLibrary; LangDllInvoke resolves every export against it, so it
        /// must be set before any delegate is created.
        /// </summary>
        public static IntPtr LangDllH;                                //DLL句柄
        public static Delegate_LangInit The_Delegate_LangInit;
        public static Delegate_LangSetLanguageID The_Delegate_LangSetLanguageID;
        public static Delegate_LangUnInit The_Delegate_LangUnInit;
        public static Delegate_LangGet The_Delegate_LangGet;
        public static Delegate_LangReadIni The_Delegate_LangReadIni;

        //2013-09: 调用Dll库中的方法、变量
        public static void LoadLangDll()
        {
            int tmpfLastErr = 0;

            // The path is built from the base path plus the BritetoDll folder. LoadLangDll does
            // nothing when the file is absent.
            LangDllFile = GlobalUtilityVar.GBasePath + "BritetoDll" + GlobalUtilityVar.GDirectorySeparator + "BritetoLangDll.dll";

            // Loading happens once and only if the file exists; otherwise every delegate stays
            // null and each wrapper below quietly does nothing.
            if (LangDllHLoadIs == false && File.Exists(LangDllFile))
            {
                LangDllH = GlobalCmnVar.LoadLibrary(LangDllFile);
                // Each export is looked up by name and turned into a delegate of the matching
                // type; if one conversion throws, LangDllHLoadIs stays false.
                The_Delegate_LangInit = (Delegate_LangInit)LangDllInvoke("LangInit", typeof(Delegate_LangInit));
                tmpfLastErr = Marshal.GetLastWin32Error();

                The_Delegate_LangUnInit = (Delegate_LangUnInit)LangDllInvoke("LangUnInit", typeof(Delegate_LangUnInit));
                tmpfLastErr = Marshal.GetLastWin32Error();

                The_Delegate_LangSetLanguageID = (Delegate_LangSetLanguageID)LangDllInvoke("LangSetLanguageID", typeof(Delegate_LangSetLanguageID));
                tmpfLastErr = Marshal.GetLastWin32Error();

                The_Delegate_LangGet = (Delegate_LangGet)LangDllInvoke("LangGet", typeof(Delegate_LangGet));
                tmpfLastErr = Marshal.GetLastWin32Error();

                The_Delegate_LangReadIni = (Delegate_LangReadIni)LangDllInvoke("LangReadIni", typeof(Delegate_LangReadIni));
                tmpfLastErr = Marshal.GetLastWin32Error();

                LangDllHLoadIs = true;
            }
        }
        public static void FreeLangDll()
        {
            if (LangDllHLoadIs)
            {
                // The delegates are cleared right after the module is released, so the wrappers'
                // null checks stop calls into code that is no longer loaded; clearing the flag
                // lets a later LoadLangDll load it again.
                GlobalCmnVar.FreeLibrary(LangDllH);
                The_Delegate_LangInit = null;
                The_Delegate_LangUnInit = null;
                The_Delegate_LangSetLanguageID = null;
                The_Delegate_LangGet = null;
                The_Delegate_LangReadIni = null;
                LangDllHLoadIs = false;
            }
        }

        public static Delegate LangDllInvoke(string APIName, Type t)
        {
            // GetProcAddress gives the export's address in the loaded module;
            // Marshal.GetDelegateForFunctionPointer throws if that address is IntPtr.Zero, and t
            // must match the export's signature and calling convention.
            IntPtr dTestDll = GlobalCmnVar.GetProcAddress(LangDllH, APIName);
            return Marshal.GetDelegateForFunctionPointer(dTestDll, t);
        }

        //2013-09: 多语言实现
        //<声明方法定义>

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void Delegate_LangInit();
        //<实现方法调用>
        public static void LangInit()
        {
            if (The_Delegate_LangInit != null) { The_Delegate_LangInit(); }
        }

        /// <summary>
        /// CharSet.Unicode passes StringBuilder arguments as UTF-16 buffers that the native side
        /// can read and write.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]    //2013-11-04>
        public delegate void Delegate_LangSetLanguageID(StringBuilder tmpfLangId);
        //<实现方法调用>
        public static void LangSetLanguageID(ref string tmpfLangId)
        {
            if (The_Delegate_LangSetLanguageID != null)
            {
                // The id is copied into a buffer with an initial capacity of 255 characters so the
                // native call can rewrite it; whatever the buffer holds afterwards is copied back
                // into the caller's string.
                StringBuilder tmpfLangIdSB = new StringBuilder(255);
                tmpfLangIdSB.Append(tmpfLangId);
                The_Delegate_LangSetLanguageID(tmpfLangIdSB);
                tmpfLangId = tmpfLangIdSB.ToString();
            }
        }

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void Delegate_LangUnInit();
        //<实现方法调用>
        public static void LangUnInit()
        {
            if (The_Delegate_LangUnInit != null) { The_Delegate_LangUnInit(); }
        }

        /// <summary>
        /// The wrapper below also returns false when the DLL is not loaded, so a false result does
        /// not say which case occurred.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]    //2013-11-04>
        public delegate bool Delegate_LangGet(StringBuilder tmpfP_LangKey, StringBuilder tmpfP_LangValue, int tmpfLangValueSize);
        //<实现方法调用>
        public static bool LangGet(StringBuilder tmpfP_LangKey, StringBuilder tmpfP_LangValue, int tmpfLangValueSize)
        {
            if (The_Delegate_LangGet != null) { return The_Delegate_LangGet(tmpfP_LangKey, tmpfP_LangValue, tmpfLangValueSize); }
            return false;
        }

        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]    //2013-11-04>
        public delegate void Delegate_LangReadIni(StringBuilder tmpfP_strFN, StringBuilder tmpfP_strSection, StringBuilder tmpfP_strKey, StringBuilder tmpfP_LangValue, int tmpf_LangValueSize);
        //<实现方法调用>
        public static void LangReadIni(StringBuilder tmpfP_strFN, StringBuilder tmpfP_strSection, StringBuilder tmpfP_strKey, StringBuilder tmpfP_LangValue, int tmpf_LangValueSize)
        {
            if (The_Delegate_LangReadIni != null) { The_Delegate_LangReadIni(tmpfP_strFN, tmpfP_strSection, tmpfP_strKey, tmpfP_LangValue, tmpf_LangValueSize); }
        }

        //====================================================================
        public FormTestDll()
        {
            InitializeComponent();
        }

        private void btnLangSetLanguageID_Click(object sender, EventArgs e)
        {
            string tmpfLangId = "";
            tmpfLangId = GlobalConstVar.CV_LangID_Jtzw;                        //GB2312（简体）:  "2052"; 默认："1033"; Big5（繁体）: "1028"
            LangSetLanguageID(ref tmpfLangId);
            // Shows the id as it stands after the native call, so any change the DLL made to the
            // buffer is visible.
            GlobalCmnVar.ShowDefMsg(tmpfLangId);
        }

        private void btnUnLoadD_Click(object sender, EventArgs e)
        {
            FreeLangDll();
        }

        private void btnLoadD_Click(object sender, EventArgs e)
        {
            LoadLangDll();
        }

        private void btnLangInit_Click(object sender, EventArgs e)
        {
            LangInit();
        }

        private void btnLangUnInit_Click(object sender, EventArgs e)
        {
            LangUnInit();
        }

        private void btnCmdsWriteData_Click(object sender, EventArgs e)
        {
            string tmpfPData = "";
            int RetVal = 0; int tmpfLen = 0;
            int i = 0;

            byte[] tmpfBytesH = null;
            int tmpfRcvLen = 0; byte[] tmpfRcvData = null; int tmpfRet = 0;

            // The global device is pointed at this form's printer before any port call; the
            // open-port check runs both before and after opening.
            GlobalDevBriteto.MYPriObjIsNull();
            GlobalDevBriteto.MY_SetPrinter(M_Printer);

            GlobalCmdsVar.Cmds_IsPortOpen();
            GlobalCmdsVar.Cmds_OpenPort(ref RetVal);
            GlobalCmdsVar.Cmds_IsPortOpen();

            tmpfPData = "1b 1c 26 20 56 31 20 67 65 74 76 61 6c 20 22 76 65 72 73 69 6f 6e 22 0d 0a";
            // The count returned by GetHexadecimalStrNum is passed into the conversion, and the
            // resulting array's own length is what gets written.
            tmpfLen = GlobalCmnVar.GetHexadecimalStrNum(tmpfPData);
            tmpfBytesH = GlobalCmnVar.HexadecimalStr2Bytes(tmpfPData, tmpfLen);
            GlobalCmdsVar.Cmds_WriteData(tmpfBytesH, tmpfBytesH.Length);

            // A nine-byte receive buffer is prepared with its last byte preset before the read;
            // the read also reports back through tmpfRet.
            tmpfRcvLen = 9; tmpfRcvData = new byte[tmpfRcvLen]; tmpfRcvData[8] = 0x08;
            GlobalCmdsVar.Cmds_ReadData(ref tmpfRcvData, tmpfRcvLen, ref tmpfRet);

            // Each press opens the port, writes, reads and closes it again.
            GlobalCmdsVar.Cmds_ClosePort(ref i);
        }

        private void btnGetPmsByNo_Click(object sender, EventArgs e)
        {
            string tmpfPmsNo = "";
            int tmpfPmsRes = 0;

            // Queries the value for the number typed in txtPmsNo, then shows it together with the
            // model name from GlobalCmnDalnerixVar.CurrBriteto.
            tmpfPmsNo = this.txtPmsNo.Text;
            tmpfPmsRes = GlobalCmdsVar.GetPmsByNo(tmpfPmsNo);

            this.txtPmsRes.Text = tmpfPmsRes.ToString();
            this.txtBritetoName.Text = GlobalCmnDalnerixVar.CurrBriteto.TheModelName;
        }

        private void btnSetPermissionByNo_Click(object sender, EventArgs e)
        {
            string tmpfPmsNo = "";
            int tmpfPmsRes = 0;

            tmpfPmsNo = this.txtPmsNo.Text;
            // int.Parse throws FormatException if txtPmsRes is empty or not a whole number, so the
            // value is sent only for valid input.
            tmpfPmsRes = int.Parse(this.txtPmsRes.Text);
            GlobalCmdsVar.Cmds_SetPermissionByNo(tmpfPmsNo, tmpfPmsRes);
        }

        //====================================================================
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl tabcA;
        private System.Windows.Forms.TabPage tabpA;
        private System.Windows.Forms.TabPage tabpB;
        private System.Windows.Forms.Button btnUnLoadD;
        private System.Windows.Forms.Button btnLoadD;
        private System.Windows.Forms.Button btnLangSetLanguageID;
        private System.Windows.Forms.Button btnLangUnInit;
        private System.Windows.Forms.Button btnLangInit;
        private System.Windows.Forms.TabPage tabpC;
        private System.Windows.Forms.Button btnCmdsWriteData;
        private System.Windows.Forms.TabPage tabpD;
        private System.Windows.Forms.TextBox txtlbl_PmsRes;
        private System.Windows.Forms.TextBox txtSupport_PmsRes;
        private System.Windows.Forms.TextBox txtPmsRes;
        private System.Windows.Forms.Button btnSetPermissionByNo;
        private System.Windows.Forms.TextBox txtlbl_PmsNo;
        private System.Windows.Forms.TextBox txtSupport_PmsNo;
        private System.Windows.Forms.TextBox txtPmsNo;
        private System.Windows.Forms.Button btnGetPmsByNo;
        private System.Windows.Forms.TextBox txtlbl_BritetoName;
        private System.Windows.Forms.TextBox txtSupport_BritetoName;
        private System.Windows.Forms.TextBox txtBritetoName;

        /// <summary>
        /// Disposes the designer container only on explicit disposal, then lets Form release the
        /// window and its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds four numbered tabs: tab 1 is empty, tab 2 holds the language DLL buttons, tab 3
        /// the write and read button, and tab 4 the permission fields, prefilled with a sample
        /// number, a zero value and a model name.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabcA = new System.Windows.Forms.TabControl();
            this.tabpA = new System.Windows.Forms.TabPage();
            this.tabpB = new System.Windows.Forms.TabPage();
            this.btnLangUnInit = new System.Windows.Forms.Button();
            this.btnLangInit = new System.Windows.Forms.Button();
            this.btnLangSetLanguageID = new System.Windows.Forms.Button();
            this.btnUnLoadD = new System.Windows.Forms.Button();
            this.btnLoadD = new System.Windows.Forms.Button();
            this.tabpC = new System.Windows.Forms.TabPage();
            this.btnCmdsWriteData = new System.Windows.Forms.Button();
            this.tabpD = new System.Windows.Forms.TabPage();
            this.btnGetPmsByNo = new System.Windows.Forms.Button();
            this.txtlbl_PmsNo = new System.Windows.Forms.TextBox();
            this.txtSupport_PmsNo = new System.Windows.Forms.TextBox();
            this.txtPmsNo = new System.Windows.Forms.TextBox();
            this.btnSetPermissionByNo = new System.Windows.Forms.Button();
            this.txtlbl_PmsRes = new System.Windows.Forms.TextBox();
            this.txtSupport_PmsRes = new System.Windows.Forms.TextBox();
            this.txtPmsRes = new System.Windows.Forms.TextBox();
            this.txtlbl_BritetoName = new System.Windows.Forms.TextBox();
            this.txtSupport_BritetoName = new System.Windows.Forms.TextBox();
            this.txtBritetoName = new System.Windows.Forms.TextBox();
            this.tabcA.SuspendLayout();
            this.tabpB.SuspendLayout();
            this.tabpC.SuspendLayout();
            this.tabpD.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabcA
            // 
            this.tabcA.Controls.Add(this.tabpA);
            this.tabcA.Controls.Add(this.tabpB);
            this.tabcA.Controls.Add(this.tabpC);
            this.tabcA.Controls.Add(this.tabpD);
            this.tabcA.Location = new System.Drawing.Point(12, 12);
            this.tabcA.Name = "tabcA";
            this.tabcA.SelectedIndex = 0;
            this.tabcA.Size = new System.Drawing.Size(629, 261);
            this.tabcA.TabIndex = 0;
            // 
            // tabpA
            // 
            this.tabpA.Location = new System.Drawing.Point(4, 22);
            this.tabpA.Name = "tabpA";
            this.tabpA.Padding = new System.Windows.Forms.Padding(3);
            this.tabpA.Size = new System.Drawing.Size(621, 235);
            this.tabpA.TabIndex = 0;
            this.tabpA.Text = "1";
            this.tabpA.UseVisualStyleBackColor = true;
            // 
            // tabpB
            // 
            this.tabpB.Controls.Add(this.btnLangUnInit);
            this.tabpB.Controls.Add(this.btnLangInit);
            this.tabpB.Controls.Add(this.btnLangSetLanguageID);
            this.tabpB.Controls.Add(this.btnUnLoadD);
            this.tabpB.Controls.Add(this.btnLoadD);
            this.tabpB.Location = new System.Drawing.Point(4, 22);
            this.tabpB.Name = "tabpB";
            this.tabpB.Padding = new System.Windows.Forms.Padding(3);
            this.tabpB.Size = new System.Drawing.Size(621, 235);
            this.tabpB.TabIndex = 1;
            this.tabpB.Text = "2";
            this.tabpB.UseVisualStyleBackColor = true;
            // 
            // btnLangUnInit
            // 
            this.btnLangUnInit.Location = new System.Drawing.Point(171, 113);
            this.btnLangUnInit.Name = "btnLangUnInit";
            this.btnLangUnInit.Size = new System.Drawing.Size(75, 23);
            this.btnLangUnInit.TabIndex = 4;
            this.btnLangUnInit.Text = "LangUnInit";
            this.btnLangUnInit.UseVisualStyleBackColor = true;
            this.btnLangUnInit.Click += new System.EventHandler(this.btnLangUnInit_Click);
            // 
            // btnLangInit
            // 
            this.btnLangInit.Location = new System.Drawing.Point(171, 55);
            this.btnLangInit.Name = "btnLangInit";
            this.btnLangInit.Size = new System.Drawing.Size(75, 23);
            this.btnLangInit.TabIndex = 3;
            this.btnLangInit.Text = "LangInit";
            this.btnLangInit.UseVisualStyleBackColor = true;
            this.btnLangInit.Click += new System.EventHandler(this.btnLangInit_Click);
            // 
            // btnLangSetLanguageID
            // 
            this.btnLangSetLanguageID.Location = new System.Drawing.Point(171, 84);
            this.btnLangSetLanguageID.Name = "btnLangSetLanguageID";
            this.btnLangSetLanguageID.Size = new System.Drawing.Size(139, 23);
            this.btnLangSetLanguageID.TabIndex = 2;
            this.btnLangSetLanguageID.Text = "LangSetLanguageID";
            this.btnLangSetLanguageID.UseVisualStyleBackColor = true;
            this.btnLangSetLanguageID.Click += new System.EventHandler(this.btnLangSetLanguageID_Click);
            // 
            // btnUnLoadD
            // 
            this.btnUnLoadD.Location = new System.Drawing.Point(15, 134);
            this.btnUnLoadD.Name = "btnUnLoadD";
            this.btnUnLoadD.Size = new System.Drawing.Size(75, 23);
            this.btnUnLoadD.TabIndex = 1;
            this.btnUnLoadD.Text = "UnLoad";
            this.btnUnLoadD.UseVisualStyleBackColor = true;
            this.btnUnLoadD.Click += new System.EventHandler(this.btnUnLoadD_Click);
            // 
            // btnLoadD
            // 
            this.btnLoadD.Location = new System.Drawing.Point(15, 19);
            this.btnLoadD.Name = "btnLoadD";
            this.btnLoadD.Size = new System.Drawing.Size(75, 23);
            this.btnLoadD.TabIndex = 0;
            this.btnLoadD.Text = "load";
            this.btnLoadD.UseVisualStyleBackColor = true;
            this.btnLoadD.Click += new System.EventHandler(this.btnLoadD_Click);
            // 
            // tabpC
            // 
            this.tabpC.Controls.Add(this.btnCmdsWriteData);
            this.tabpC.Location = new System.Drawing.Point(4, 22);
            this.tabpC.Name = "tabpC";
            this.tabpC.Padding = new System.Windows.Forms.Padding(3);
            this.tabpC.Size = new System.Drawing.Size(621, 235);
            this.tabpC.TabIndex = 2;
            this.tabpC.Text = "3";
            this.tabpC.UseVisualStyleBackColor = true;
            // 
            // btnCmdsWriteData
            // 
            this.btnCmdsWriteData.Location = new System.Drawing.Point(7, 6);
            this.btnCmdsWriteData.Name = "btnCmdsWriteData";
            this.btnCmdsWriteData.Size = new System.Drawing.Size(101, 23);
            this.btnCmdsWriteData.TabIndex = 0;
            this.btnCmdsWriteData.Text = "WriteData";
            this.btnCmdsWriteData.UseVisualStyleBackColor = true;
            this.btnCmdsWriteData.Click += new System.EventHandler(this.btnCmdsWriteData_Click);
            // 
            // tabpD
            // 
            this.tabpD.Controls.Add(this.txtlbl_BritetoName);
            this.tabpD.Controls.Add(this.txtSupport_BritetoName);
            this.tabpD.Controls.Add(this.txtBritetoName);
            this.tabpD.Controls.Add(this.txtlbl_PmsRes);
            this.tabpD.Controls.Add(this.txtSupport_PmsRes);
            this.tabpD.Controls.Add(this.txtPmsRes);
            this.tabpD.Controls.Add(this.btnSetPermissionByNo);
            this.tabpD.Controls.Add(this.txtlbl_PmsNo);
            this.tabpD.Controls.Add(this.txtSupport_PmsNo);
            this.tabpD.Controls.Add(this.txtPmsNo);
            this.tabpD.Controls.Add(this.btnGetPmsByNo);
            this.tabpD.Location = new System.Drawing.Point(4, 22);
            this.tabpD.Name = "tabpD";
            this.tabpD.Padding = new System.Windows.Forms.Padding(3);
            this.tabpD.Size = new System.Drawing.Size(621, 235);
            this.tabpD.TabIndex = 3;
            this.tabpD.Text = "4";
            this.tabpD.UseVisualStyleBackColor = true;
            // 
            // btnGetPmsByNo
            // 
            this.btnGetPmsByNo.Location = new System.Drawing.Point(6, 20);
            this.btnGetPmsByNo.Name = "btnGetPmsByNo";
            this.btnGetPmsByNo.Size = new System.Drawing.Size(150, 23);
            this.btnGetPmsByNo.TabIndex = 64;
            this.btnGetPmsByNo.Text = "GetPmsByNo";
            this.btnGetPmsByNo.UseVisualStyleBackColor = true;
            this.btnGetPmsByNo.Click += new System.EventHandler(this.btnGetPmsByNo_Click);
            // 
            // txtlbl_PmsNo
            // 
            this.txtlbl_PmsNo.BackColor = System.Drawing.SystemColors.Control;
            this.txtlbl_PmsNo.Font = new System.Drawing.Font("宋体", 9F);
            this.txtlbl_PmsNo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtlbl_PmsNo.Location = new System.Drawing.Point(7, 98);
            this.txtlbl_PmsNo.Name = "txtlbl_PmsNo";
            this.txtlbl_PmsNo.ReadOnly = true;
            this.txtlbl_PmsNo.Size = new System.Drawing.Size(156, 21);
            this.txtlbl_PmsNo.TabIndex = 230;
            this.txtlbl_PmsNo.Text = "PmsNo";
            // 
            // txtSupport_PmsNo
            // 
            this.txtSupport_PmsNo.BackColor = System.Drawing.SystemColors.Control;
            this.txtSupport_PmsNo.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_PmsNo.Location = new System.Drawing.Point(291, 98);
            this.txtSupport_PmsNo.Name = "txtSupport_PmsNo";
            this.txtSupport_PmsNo.ReadOnly = true;
            this.txtSupport_PmsNo.Size = new System.Drawing.Size(146, 21);
            this.txtSupport_PmsNo.TabIndex = 229;
            this.txtSupport_PmsNo.Text = "x (1-360) 分钟 (此机型支持读取，不支持设置)";
            // 
            // txtPmsNo
            // 
            this.txtPmsNo.Location = new System.Drawing.Point(167, 98);
            this.txtPmsNo.Name = "txtPmsNo";
            this.txtPmsNo.Size = new System.Drawing.Size(119, 21);
            this.txtPmsNo.TabIndex = 228;
            this.txtPmsNo.Text = "0142010002";
            // 
            // btnSetPermissionByNo
            // 
            this.btnSetPermissionByNo.Location = new System.Drawing.Point(6, 42);
            this.btnSetPermissionByNo.Name = "btnSetPermissionByNo";
            this.btnSetPermissionByNo.Size = new System.Drawing.Size(150, 23);
            this.btnSetPermissionByNo.TabIndex = 231;
            this.btnSetPermissionByNo.Text = "SetPermissionByNo";
            this.btnSetPermissionByNo.UseVisualStyleBackColor = true;
            this.btnSetPermissionByNo.Click += new System.EventHandler(this.btnSetPermissionByNo_Click);
            // 
            // txtlbl_PmsRes
            // 
            this.txtlbl_PmsRes.BackColor = System.Drawing.SystemColors.Control;
            this.txtlbl_PmsRes.Font = new System.Drawing.Font("宋体", 9F);
            this.txtlbl_PmsRes.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtlbl_PmsRes.Location = new System.Drawing.Point(7, 125);
            this.txtlbl_PmsRes.Name = "txtlbl_PmsRes";
            this.txtlbl_PmsRes.ReadOnly = true;
            this.txtlbl_PmsRes.Size = new System.Drawing.Size(156, 21);
            this.txtlbl_PmsRes.TabIndex = 234;
            this.txtlbl_PmsRes.Text = "PmsRes";
            // 
            // txtSupport_PmsRes
            // 
            this.txtSupport_PmsRes.BackColor = System.Drawing.SystemColors.Control;
            this.txtSupport_PmsRes.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_PmsRes.Location = new System.Drawing.Point(291, 125);
            this.txtSupport_PmsRes.Name = "txtSupport_PmsRes";
            this.txtSupport_PmsRes.ReadOnly = true;
            this.txtSupport_PmsRes.Size = new System.Drawing.Size(146, 21);
            this.txtSupport_PmsRes.TabIndex = 233;
            this.txtSupport_PmsRes.Text = "x (1-360) 分钟 (此机型支持读取，不支持设置)";
            // 
            // txtPmsRes
            // 
            this.txtPmsRes.Location = new System.Drawing.Point(167, 125);
            this.txtPmsRes.Name = "txtPmsRes";
            this.txtPmsRes.Size = new System.Drawing.Size(119, 21);
            this.txtPmsRes.TabIndex = 232;
            this.txtPmsRes.Text = "0";
            // 
            // txtlbl_BritetoName
            // 
            this.txtlbl_BritetoName.BackColor = System.Drawing.SystemColors.Control;
            this.txtlbl_BritetoName.Font = new System.Drawing.Font("宋体", 9F);
            this.txtlbl_BritetoName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtlbl_BritetoName.Location = new System.Drawing.Point(7, 71);
            this.txtlbl_BritetoName.Name = "txtlbl_BritetoName";
            this.txtlbl_BritetoName.ReadOnly = true;
            this.txtlbl_BritetoName.Size = new System.Drawing.Size(156, 21);
            this.txtlbl_BritetoName.TabIndex = 237;
            this.txtlbl_BritetoName.Text = "BritetoName";
            // 
            // txtSupport_BritetoName
            // 
            this.txtSupport_BritetoName.BackColor = System.Drawing.SystemColors.Control;
            this.txtSupport_BritetoName.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_BritetoName.Location = new System.Drawing.Point(291, 71);
            this.txtSupport_BritetoName.Name = "txtSupport_BritetoName";
            this.txtSupport_BritetoName.ReadOnly = true;
            this.txtSupport_BritetoName.Size = new System.Drawing.Size(146, 21);
            this.txtSupport_BritetoName.TabIndex = 236;
            this.txtSupport_BritetoName.Text = "x (1-360) 分钟 (此机型支持读取，不支持设置)";
            // 
            // txtBritetoName
            // 
            this.txtBritetoName.Location = new System.Drawing.Point(167, 71);
            this.txtBritetoName.Name = "txtBritetoName";
            this.txtBritetoName.Size = new System.Drawing.Size(119, 21);
            this.txtBritetoName.TabIndex = 235;
            this.txtBritetoName.Text = "TP801";
            // 
            // FormTestDll
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(653, 285);
            this.Controls.Add(this.tabcA);
            this.Name = "FormTestDll";
            this.Text = "FormTestDll";
            this.tabcA.ResumeLayout(false);
            this.tabpB.ResumeLayout(false);
            this.tabpC.ResumeLayout(false);
            this.tabpD.ResumeLayout(false);
            this.tabpD.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
