// Stand-in for the USB device library (namespace USBMan) that JalnoTra.FormDFU uses to wait for
// the printer in USB DFU mode. It is NOT the real library and does no USB I/O: it knows one
// DFU-mode device, which appears once the program has sent the printer into DFU mode and waits for
// it (FormDFU registers the DFU notification only after writing the enter-DFU command), and which
// leaves DFU mode when an upgrade completes. Only the members the project's code calls are here.
using System;
using System.Threading;

namespace USBMan
{
    /// <summary>
    /// 设备接口类 GUID (USB 打印机 / DFU 模式设备)
    /// </summary>
    public static class USBDeviceGuid
    {
        public static readonly Guid USBPRINTER = new Guid("28d78fad-5a12-11d1-ae5b-0000f803a8c2");
        public static readonly Guid USBDFU = new Guid("3fe809ab-fb91-4cb5-a643-69670d52366e");
    }

    /// <summary>
    /// 某类设备的信息: GetInfo 之后 DevicePath 为找到的设备路径, 没有设备则为 null
    /// </summary>
    public class USBDeviceInfo
    {
        public USBDeviceInfo(Guid deviceGuid)
        {
            this.DeviceGuid = deviceGuid;
        }

        public Guid DeviceGuid { get; private set; }

        public string DevicePath { get; private set; }

        public bool GetInfo()
        {
            this.DevicePath = (this.DeviceGuid == USBDeviceGuid.USBDFU && USBMana.DfuModeIsY) ? USBMana.DfuDevicePath : null;
            return this.DevicePath != null;
        }
    }

    /// <summary>
    /// 已打开的设备; Firmware 为最后一次写入的固件映像
    /// </summary>
    public class USBDevice
    {
        public USBDevice(USBDeviceInfo deviceInfo)
        {
            this.DeviceInfo = deviceInfo;
        }

        public USBDeviceInfo DeviceInfo { get; private set; }

        public byte[] Firmware { get; internal set; }
    }

    /// <summary>
    /// 要求通知的设备类
    /// </summary>
    public class USBDeviceNotification
    {
        public USBDeviceNotification(Guid deviceGuid)
        {
            this.DeviceGuid = deviceGuid;
        }

        public Guid DeviceGuid { get; private set; }
    }

    /// <summary>
    /// 设备插入通知
    /// </summary>
    public class USBMana
    {
        public delegate void USBDeviceArrialHandler(USBDevice usbDevice);

        public event USBDeviceArrialHandler OnUSBDeviceArrial;

        // The printer re-enumerates as a DFU device this long after it was told to enter DFU mode.
        internal const int ArrivalDelayMs = 300;
        internal const string DfuDevicePath = @"\\?\usb#vid_0483&pid_df11#standin#{3fe809ab-fb91-4cb5-a643-69670d52366e}";
        internal static volatile bool DfuModeIsY = false;

        private bool bStarted = false;

        public void Start()
        {
            this.bStarted = true;
        }

        public void RegisterNotification(USBDeviceNotification notification)
        {
            if (!this.bStarted || notification.DeviceGuid != USBDeviceGuid.USBDFU)
            {
                return;
            }

            ThreadPool.QueueUserWorkItem(delegate
            {
                Thread.Sleep(ArrivalDelayMs);
                DfuModeIsY = true;
                USBDeviceInfo info = new USBDeviceInfo(USBDeviceGuid.USBDFU);
                info.GetInfo();
                USBDeviceArrialHandler handler = this.OnUSBDeviceArrial;
                if (handler != null)
                {
                    handler(new USBDevice(info));
                }
            });
        }
    }
}
