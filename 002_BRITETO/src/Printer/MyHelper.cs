using System;
using System.Management;
using System.Windows.Forms;

namespace BRITETO.Printer
{
    /// <summary>
    /// The ref parameters let an implementation return the text to show and whether it was already
    /// shown, so the caller can avoid showing the same message twice.
    /// </summary>
    public interface IMyExceptionHandler
    {
        #region 异常处理

        /// <summary>
        /// 异常处理(后台记录异常信息)
        /// </summary>
        /// <param name="sender">引发异常的对象</param>
        /// <param name="ex">异常对象</param>
        /// <param name="tmpfMsg">显示的信息</param>
        /// <param name="tmpfShowedMsg">是否显示信息</param>
        void MyProcessException(object sender, Exception ex, ref string tmpfMsg, ref bool tmpfShowedMsg);

        /// <summary>
        /// 异常处理(后台记录异常信息,同时向用户通知)
        /// </summary>
        /// <param name="sender">引发异常的对象</param>
        /// <param name="ex">异常对象</param>
        /// <param name="message">向用户显示的信息</param>
        /// <param name="exceptionAction">异常信息处理方式</param>
        /// <param name="tmpfMsg">显示的信息</param>
        /// <param name="tmpfShowedMsg">是否显示信息</param>
        void MyProcessException(object sender, Exception ex, string message, ProvideBase.ExceptionAction exceptionAction, ref string tmpfMsg, ref bool tmpfShowedMsg);

        /// <summary>
        /// 获取异常信息 (调用该函数需捕获异常)
        /// 异常处理(后台记录异常信息)
        /// </summary>
        /// <param name="sender">引发异常的对象</param>
        /// <param name="ex">异常对象</param>
        /// <param name="tmpfMsg">显示的信息</param>
        /// <param name="tmpfShowedMsg">是否显示信息</param>
        void GetProcessExceptionMsg(object sender, Exception ex, ref string tmpfMsg, ref bool tmpfShowedMsg);

        /// <summary>
        /// 获取异常信息 (调用该函数需捕获异常)
        /// 异常处理(后台记录异常信息,同时向用户通知)
        /// </summary>
        /// <param name="sender">引发异常的对象</param>
        /// <param name="ex">异常对象</param>
        /// <param name="message">向用户显示的信息</param>
        /// <param name="exceptionAction">异常信息处理方式</param>
        /// <param name="tmpfMsg">显示的信息</param>
        /// <param name="tmpfShowedMsg">是否显示信息</param>
        void GetProcessExceptionMsg(object sender, Exception ex, string message, ProvideBase.ExceptionAction exceptionAction, ref string tmpfMsg, ref bool tmpfShowedMsg);

        #endregion
    }

    /// <summary>
    /// An implementing control also takes on IContainerControl, so it exposes an active control
    /// besides its port settings.
    /// </summary>
    public interface IPortSettingControl : IContainerControl
    {
        /// <summary>
        /// 端口相关基本参数的设置及操作(公开接口)
        /// </summary>
        EntLib.Ports.IPortSettings PortSettings { get; set; }
    }

    /// <summary>
    /// 打印机指令
    /// </summary>
    public enum Command
    {
        #region 字库下载

        /// <summary>
        /// Members below FONT_PREPARE_DOWNLOAD take implicit sequential values, so inserting or
        /// reordering a member shifts every later value; append new commands at the end if values
        /// are stored or exchanged as integers.
        /// </summary>
        FONT_PREPARE_DOWNLOAD = 0,
        #endregion

        #region 图片管理

        /// <summary>
        /// The image commands continue numbering from 1, directly after the font command's explicit
        /// 0.
        /// </summary>
        IMAGE_QUERY_IMAGES,
        IMAGE_DELETE_ALL,
        IMAGE_DELETE_ONE,
        IMAGE_QUERY_SPACE,
        IMAGE_QUERY_TOTAL_SPACE,
        #endregion

        #region 序列号设置和查询

        SET_ID_SN,
        SET_ID,
        SET_SN,
        GET_ID,
        GET_SN,
        GET_DEVICE_ID,
        PRINT_ID,
        PRINT_SN,
        GET_FACTORY_INFO,
        GET_PRINTER_NAME,
        GET_PRODUCE_DATE,
        SET_FACTORY_INFO,
        SET_PRINTER_NAME,
        GET_MAC,
        SET_MAC,
        /// <summary>
        /// The _TSPL members are separate values from their ESC-style counterparts above, so each
        /// command set is chosen by its own member rather than by a flag.
        /// </summary>
        SET_ID_TSPL,
        SET_SN_TSPL,
        GET_ID_TSPL,
        GET_SN_TSPL,
        PRINT_ID_TSPL,
        PRINT_SN_TSPL,
        GET_FACTORY_INFO_TSPL,
        GET_PRINTER_NAME_TSPL,
        SET_FACTORY_INFO_TSPL,
        SET_PRINTER_NAME_TSPL,
        #endregion

        #region 小票纸的设置和查询

        GET_AD,
        GET_ADF,
        SET_ADF,
        #endregion

        #region 外置钱箱的设置和查询
        SET_OPENPT_US,
        SET_OPENPT_CH,

        #endregion

        #region 打印机硬件相关设置
        GET_HARDWARE_SETTING,
        SET_HARDWARE_SETTING,
        PRINTER_STATUS,
        PRINTER_OFFLINE_STATUS,
        PRINTER_ERROR_STATUS,
        #endregion

        #region 打印机状态读取
        GET_PRINTER_PAPER_STATUS,
        #endregion

        #region 打印机版本信息获取
        GET_HARDWARE_DIP,
        GET_DIP,
        SET_DIP,
        GET_INTERFACE_BOARD,
        #endregion

        #region 打印机蜂鸣器设置
        SET_OPEN_CUTTED_SOUNDING,
        SET_CLOSE_COUTTED_SOUNDING,
        #endregion

        #region PPTII串口打印机参数设置
        SET_PPTIIA_BAUDRATE,
        SET_PPTIIA_PIN_DENSITY,
        #endregion 

        /// <summary>
        /// These trailing members sit outside any region but still take the next sequential values
        /// after SET_PPTIIA_PIN_DENSITY.
        /// </summary>
        ALGINMENT_ESC,
        ALGINMENT_STAR,
        GET_HEAD_LENGTH,
    }

    /// <summary>
    /// 下载图片的方式
    /// </summary>
    public enum DownloadType
    {
        /// <summary>
        /// Fonts is 0 and Images is 1; keep this order if the value is persisted or compared
        /// numerically.
        /// </summary>
        Fonts,
        Images
    }

    /// <summary>
    /// 下载提示事件
    /// </summary>
    public enum DownloadNoticeEventType
    {
        /// <summary>
        /// The members are listed roughly in the order a download run raises them: count packets,
        /// open the port, send packets, finish or fail, then close the port.
        /// </summary>
        CountPackets,
        OpenPort,
        StartDownload,
        Downloading,
        CompleteOnePacket,
        DownloadCompleteSuccessful,
        DownloadCompleteFailed,
        StopDownload,
        ClosePort,
        /// <summary>
        /// This member is placed after ClosePort rather than beside DownloadCompleteSuccessful, so
        /// its integer value is 9, not 6.
        /// </summary>
        DownloadCompleteSuccessfulAndRestart,
        Error,
        /// <summary>
        /// The per-packet response members come after Error and keep their values only while the
        /// earlier members stay in place.
        /// </summary>
        ReadResponseInPacket,
        ResponseDataNotOkInPacket,
        OtherInfo,
        /// <summary>
        /// 固件/字库下载窗体用的通知: 开始, 进度条最大值, 总长度已知, 总包数, 全部包完成/失败, 下载成功/失败.
        /// </summary>
        DownloadStart,
        SetMaximum,
        HaveGetTotalLength,
        TotalPackage,
        CompleteAllPacket,
        FailCompleteAllPacket,
        DownloadOK,
        DownloadNOK,
    }

    /// <summary>
    /// 打印的命令类型
    /// </summary>
    public enum PrintCommand
    {
        DOWNLOAD_IMG_CMD, //下载图片
        DOWNLOAD_IMG_RESPONSE,//下载图片时打印机返回的错误信息
        DOWNLOAD_FONTS_CMD, //下载字库
        DOWNLOAD_FONTS_RESPONSE
    }

    /// <summary>
    /// Both parameters are passed by ref, so the handler can replace the result code and the
    /// printer object that the caller then uses.
    /// </summary>
    public delegate void TFun_SetCurrentPrinter_OfFormMain(ref int tmpfResId, ref BasePrinter tmpfBritetoObj);
    /// <summary>
    /// 定义下载事件
    /// </summary>
    /// <param name="e"></param>
    public delegate void DownloadNoticeEvent(DownloadNoticeEventArgs e);

    /// <summary>
    /// Members have implicit values from DEBUG = 0 upward; inserting a name shifts every later
    /// value, so new entries belong at the end.
    /// </summary>
    public enum OemCompany
    {
        DEBUG,
        FFKP6E01,
        DALNERIX_LPQ,
        DALNERIX_FFSP,
        DALNERIX_TP806BM,
        DALNERIX_TP80CL_1_Company,
        SELRANEX,
        DIGI,
        SELRANEX_HLP,
        BRITETO,
        DALNERIXForPOS_Company,
        DALNERIXPrinter_Company,
        BRITETO_G,
        BRITETO_HC,
        BRITETO_TP805L,
        PRINTER,
        PRTPRT,
        TP80X_TOOL,
        Dealer,
        DRASARIA,
        TALVATO,
        RENMEVIK,
        AG,
        Alritec,
        MELRAFEN,
        SYDALIA,
        BEST,
        CAS,
        CB5V,
        CBX,
        Dalveto,
        COASTLINE,
        CST,
        CST106,
        WELTANEX,
        Pelderix,
        Deli,
        DeliPOS,
        BelveRix,
        Element,
        Eldatro,
        ELDATRO_106,
        Fenrelix,
        FEC,
        Valrilin,
        Flash,
        Dranovan,
        HKA,
        HS,
        GALVATEC,
        DORSATO,
        Gartedor,
        KM,
        KM_A,
        ZALVIRA,
        Lannenex,
        Sytanor,
        LANDI,
        LW,
        LWQR,
        MPRINT,
        SOLREREX,
        VALVATRO,
        VALVORIA,
        Bribetro,
        PANACHE,
        PAT,
        NORSARIO,
        POS_D,
        VALMEREX,
        PPOS,
        PR7120,
        Dorvanex,
        QR,
        RAISER,
        RCH,
        QUADATEC,
        SAT,
        SF,
        NORNEFEN,
        SM,
        SP,
        STAR,
        SOLTAZA,
        Meltatec,
        Bradato,
        TP582S,
        TY,
        Evvavan,
        Lorririo_T,
        UT,
        VENUS,
        Ixdara,
        VL,
        Renverix80,
        /// <summary>
        /// Evmetix and EVMETIX are distinct members because enum names are case-sensitive in C#,
        /// and they have different integer values.
        /// </summary>
        Evmetix,
        EVMETIX,
        WT567,
        GarlaLin,
        ZALREVO,
        LORROZA,
        MIR,
        QUADETEC_Company,
        Seldetro_Company,
        Eldatro_Company,
        BRITETO_Label,
        SELRANEX_A5,
        Neutral_OfPOSBANK_Company,
        IT_Print_Company,
        BRITETO_120_Company,
        EC_T8080E_Company,
        NORDAZA_Company,
        NPOS_Company,
        CCL_Company,
        QuavaLio_Company,
        Midevel_Company,
        Histone,
        VELLEVEX_Company,
        GLB_Company,
        FT800_Special_Company,
        ProtocolTestingToolA_Company,
        UpDataSpeedTest_Company,
        BrariLor_Company,
        Neutral_Company,
        SENOR_Company,
        ADVANTECH_Company,
        iDPRT,
        Mirenor,
        iPOS_VN,
        XVC,
        AXON,
        PAX,
        SPARK,
        TVS_E,
        Solbedor,
        SOLRANOR,
        RENLAZO,
        Blueprint,
        AfterSales,
        NORSARIO1,
        PRIDAVO,
        SOLLELOR,
        Concord,
        SENOR_TW,
        RallaBex,
        WELTENORPosBillPrinter,
        FENTETOR
    }

    /// <summary>
    /// A plain struct copied by value, so changing a copy's fields does not affect the original.
    /// </summary>
    public struct USBHubEntityInfo
    {
        public string DeviceID;//设备ID
        public string PNPDeviceID;//逻辑ID
        public string Description;//设备描述
    }

    /// <summary>
    /// Field order and types describe one model record; width, dpi and the dot pitches are
    /// independent fields, and the code does not derive one from another.
    /// </summary>
    public struct dalnerix_printer_model_struct
    {
        public int id;//ID
        public string manufacture;//Manufacture
        public string name;//Device Name
        public string identity;//ID String
        public string description;//Device Description
        public int printer_class;//Printer Type
        public int width;//Printer Width
        public int vid;//Vid
        public int pid;//Pid
        /// <summary>
        /// The byte command fields hold single values, while pagemode_area, barcodeset and
        /// bitmapmode are strings, because those settings cover several commands.
        /// </summary>
        public byte cut;//Command of "Cut", [GS V 0]	
        public byte cut_spacing;//Command of "Cut Spacing", [ESC J n]
        public byte tear_spacing;//Command of "Tear Spacing", [ESC J n]
        public byte drawer;//Command of "Drawer Kick-Out", [ESC p 0 t1 t2]
        /// <summary>
        /// For example, t = 4 gives a beep of 4 * 50 = 200 ms per repetition.
        /// </summary>
        public byte beep;//Command of "Beep", [ESC B t n], Control Buzzer for t*50ms, n times,[ESC (A  4  0  0  6  n t],control buzzer for t*50ms, n times, (RP680SB-H,RP810-H)
        public byte pagemode;//Command of "Page Mode",[ESC L] [ESC S]
        public string pagemode_area;//Command of "Page Mode Print Area",[ESC W]	
        public string barcodeset;//Command of "Barcode Setting",[GS h],[GS w],[GS H]	
        public string bitmapmode;//Command of "Bit Image",[ESC *]	
        public string fonts;//Support Fonts
        public byte bold;//Support Bold font
        public byte underline;//Support Underline font
        public byte max_font_scale_size;//Max Support Font Scale Size
        /// <summary>
        /// The dpi field is unsigned, so it cannot hold a negative value.
        /// </summary>
        public UInt32 dpi;//Horizontal DPI
        public float motion_v;//Vertical dot pitch,mm
        public float motion_h;//Horizontal dot pitch,mm
    }
}
