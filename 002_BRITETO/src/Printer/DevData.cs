/*
 * Holds one device's settings as strings and flags, together with scratch buffers for reads. The
 * constructor calls InitTempData, which sets handshaking to CTS, clears the scratch bytes and
 * resets the Ethernet, Bluetooth and base-info fields. InitTempData does not call Init_Wifi, so
 * the Wi-Fi fields keep their initial values until a caller runs it. The M_Pos_* integers are
 * fixed, and no Init method changes them.
 */
using System;
using System.Windows.Forms;

namespace BRITETO.Printer{
    public class DevData
    {
        public DevData()
        {
            InitTempData();
        }
        
        /// <summary>
        /// Field initializers run before the constructor body, so both Temp arrays already exist
        /// here and writing index 0 cannot throw.
        /// </summary>
        public void InitTempData()
        {
            Handshaking = (byte)GlobalConstVar.Value_Handshaking_CTS;
            Temp_AryByteOne01[0] = 0;
            GlobalCmnVar.ZeroBytesMemory(ref Temp_AryByte256Len01);
            Init_Eth();
            Init_Bt();
            Init_BaseInfo();
        }

        public void Init_Eth()
        {
            EthVer = "";
            EthIp = "";
            EthSubnetmask = "";
            EthGateway = "";
            EthMac = "";
            EthDhcpIsY = false;
        }
        public void Init_Bt()
        {
            BtName = "";
            BtPwd = "";
            BtSimplePairing = false;
        }
        /// <summary>
        /// Not part of InitTempData; WifiProgramVer is also left out, so it keeps its value across
        /// this reset.
        /// </summary>
        public void Init_Wifi()
        {
            WifiSwitch = "";
            WifiMode = "";

            WifiStaWifiName = "";
            WifiStaWifiAuth = "";
            WifiStaWifiPwd = "";
            WifiStaWifiDhcp = "";
            WifiStaWifiIpAddr = "";
            WifiStaWifiDefGateway = "";
            WifiStaWifiSubnetmask = "";

            WifiApWifiName = "";
            WifiApWifiAuth = "";
            WifiApWifiNeedPwd = "";
            WifiApWifiPwd = "";
            WifiApWifiIpAddr = "";
        }
        public void Init_BaseInfo()
        {
            PaperType = "";
            PrintDensity = "";
            // These two reset to "0" rather than empty, the same as their field initializers.
            Codepage = "0";
            InternatCharSet = "0";
            StandBy = "";
            ShutdownTime = "";
            FeedPaperAfterLid = "";
            FeedAfterLocation = "";
            FirstPageFeed = "";
            Photoelectric = "";
            ProgramType = "";
        }



        public Byte Handshaking;

        /// <summary>
        /// Allocated once per instance; InitTempData overwrites the contents but does not allocate
        /// new arrays, so references held elsewhere stay valid.
        /// </summary>
        public Byte[] Temp_AryByteOne01 = new byte[1];
        public Byte[] Temp_AryByte256Len01 = new byte[256];
        /// <summary>
        /// These two are not reset by InitTempData and keep their last values.
        /// </summary>
        public int Temp_ReadReturnByteNum;
        public Byte Temp_Byte01;
        public bool EthDhcpIsY;
        public bool BtSimplePairing;


        /// <summary>
        /// The values rise from 10 to 238, and all of them are below 256, the length of
        /// Temp_AryByte256Len01.
        /// </summary>
        public int M_Pos_BtName = 10;
        public int M_Pos_BtPwd = 28;
        public int M_Pos_StandBy = 34;
        public int M_Pos_ShutdownTime = 36;
        public int M_Pos_PrintDensity = 42;
        public int M_Pos_Codepage = 45;
        public int M_Pos_InternatCharSet = 64;
        public int M_Pos_PaperType = 78;
        public int M_Pos_BtSimplePairing = 88;
        public int M_Pos_FeedAfterLocation = 138;
        public int M_Pos_FirstPageFeed = 140;
        public int M_Pos_ProgramType = 147;
        public int M_Pos_Photoelectric = 161;
        public int M_Pos_FeedPaperAfterLid = 238;


        /// <summary>
        /// Init_Eth clears these along with EthDhcpIsY.
        /// </summary>
        public string EthVer = "";
        public string EthIp = "";
        public string EthSubnetmask = "";
        public string EthGateway = "";
        public string EthMac = "";

        public string BtName = "";
        public string BtPwd = "";

        /// <summary>
        /// Init_Wifi does not clear this one.
        /// </summary>
        public string WifiProgramVer = "";
        public string WifiSwitch = "";
        public string WifiMode = "";

        public string WifiStaWifiName = "";
        public string WifiStaWifiAuth = "";
        public string WifiStaWifiPwd = "";
        public string WifiStaWifiDhcp = "";
        public string WifiStaWifiIpAddr = "";
        public string WifiStaWifiDefGateway = "";
        public string WifiStaWifiSubnetmask = "";

        public string WifiApWifiName = "";
        public string WifiApWifiAuth = "";
        public string WifiApWifiNeedPwd = "";
        public string WifiApWifiPwd = "";
        public string WifiApWifiIpAddr = "";


        /// <summary>
        /// Init_BaseInfo resets this group; Codepage and InternatCharSet go back to "0".
        /// </summary>
        public string PaperType = "";
        public string PrintDensity = "";
        public string Codepage = "0";
        public string InternatCharSet = "0";
        public string StandBy = "";
        public string ShutdownTime = "";
        public string FeedPaperAfterLid = "";
        public string FeedAfterLocation = "";
        public string FirstPageFeed = "";
        public string Photoelectric = "";
        public string ProgramType = "";
    }
}
