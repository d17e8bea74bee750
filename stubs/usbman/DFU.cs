// Stand-in for the DFU part of the USB device library (namespace USBMan) that JalnoTra.FormDFU
// uses. It is NOT the real library: DFUFile really parses the .dfu file (USB DFU 1.1 suffix, last
// 16 bytes: bcdDevice, idProduct, idVendor, bcdDFU, "UFD", bLength, dwCRC; dwCRC is the CRC-32
// register, start 0xFFFFFFFF and no final xor, over the file except its last 4 bytes), and
// DFUUpgrader "writes" the image to the stand-in DFU device of USBMan.cs, reporting erase and
// download progress, completion and errors through the events FormDFU subscribes to.
using System;
using System.IO;

namespace USBMan
{
    /// <summary>
    /// 已加载的 DFU 文件: Image 为去掉后缀的固件映像, 文件无效时为 null 且 Error 说明原因
    /// </summary>
    public class DFUFile
    {
        private static DFUFile s_Instance = null;

        public byte[] Image { get; private set; }

        public string Error { get; private set; }

        public ushort VendorID { get; private set; }

        public ushort ProductID { get; private set; }

        public static DFUFile GetInstance()
        {
            if (s_Instance == null)
            {
                s_Instance = new DFUFile();
            }
            return s_Instance;
        }

        public bool LoadFromFile(string fileName)
        {
            byte[] buf = null;

            this.Image = null;
            this.Error = null;
            try
            {
                buf = File.ReadAllBytes(fileName);
            }
            catch (Exception ex)
            {
                this.Error = ex.Message;
                return false;
            }

            int n = buf.Length;
            if (n < 16 || buf[n - 8] != 'U' || buf[n - 7] != 'F' || buf[n - 6] != 'D' || buf[n - 5] < 16 || buf[n - 5] > n)
            {
                this.Error = "Not a DFU file (no DFU suffix)";
                return false;
            }

            uint crc = 0xFFFFFFFF;
            for (int i = 0; i < n - 4; i++)
            {
                crc ^= buf[i];
                for (int k = 0; k < 8; k++)
                {
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
                }
            }
            if (crc != BitConverter.ToUInt32(buf, n - 4))
            {
                this.Error = "DFU file CRC error";
                return false;
            }

            this.ProductID = BitConverter.ToUInt16(buf, n - 14);
            this.VendorID = BitConverter.ToUInt16(buf, n - 12);
            this.Image = new byte[n - buf[n - 5]];
            Array.Copy(buf, this.Image, this.Image.Length);
            return true;
        }

        public void Close()
        {
            this.Image = null;
        }
    }

    /// <summary>
    /// 把 DFUFile 的映像写入 DFU 设备. OnProgress 的 operation: 3 擦除, 4 下载, 1 完成
    /// </summary>
    public class DFUUpgrader
    {
        public delegate void ProgressHandler(int operation, int percent);
        public delegate void ErrorHandler(string errorInfo);

        public event ProgressHandler OnProgress;
        public event ErrorHandler OnError;

        private const int TransferSize = 1024;

        private USBDevice device;
        private DFUFile file;

        public DFUUpgrader(USBDevice usbDevice, DFUFile dfuFile)
        {
            this.device = usbDevice;
            this.file = dfuFile;
        }

        public void Upgrade()
        {
            if (this.device == null || this.device.DeviceInfo.DevicePath == null || !USBMana.DfuModeIsY)
            {
                this.Fail("No DFU device");
                return;
            }
            if (this.file == null || this.file.Image == null)
            {
                this.Fail(this.file == null || this.file.Error == null ? "No DFU file loaded" : this.file.Error);
                return;
            }

            byte[] image = this.file.Image;
            byte[] written = new byte[image.Length];

            this.Progress(3, 0);
            this.Progress(3, 100);
            for (int off = 0; off < image.Length; off += TransferSize)
            {
                int len = Math.Min(TransferSize, image.Length - off);
                Array.Copy(image, off, written, off, len);
                this.Progress(4, (int)((long)(off + len) * 100 / image.Length));
            }

            // 下载完成: 设备保存映像并复位, 离开 DFU 模式
            this.device.Firmware = written;
            USBMana.DfuModeIsY = false;
            this.Progress(1, 100);
        }

        private void Progress(int operation, int percent)
        {
            ProgressHandler handler = this.OnProgress;
            if (handler != null)
            {
                handler(operation, percent);
            }
        }

        private void Fail(string errorInfo)
        {
            ErrorHandler handler = this.OnError;
            if (handler != null)
            {
                handler(errorInfo);
            }
        }
    }
}
