// Stand-in for CmnUSB, the USB device list of the USB library (on Windows a Win32_USBHub query),
// which BritetoBase and Obj call in namespace BRITETO.Printer to check a model's USB VID/PID.
// It is NOT the real library: it lists the USB devices that Linux shows under /sys/bus/usb/devices
// and gives each the Windows form of PNPDeviceID, "USB\VID_xxxx&PID_xxxx\serial". Without sysfs
// the list is empty.
using System.Collections.Generic;
using System.IO;

namespace BRITETO.Printer
{
    public static class CmnUSB
    {
        public static USBHubEntityInfo[] GetUSBHubs()
        {
            List<USBHubEntityInfo> tmpfList = new List<USBHubEntityInfo>();
            string tmpfRoot = "/sys/bus/usb/devices";

            if (Directory.Exists(tmpfRoot))
            {
                foreach (string tmpfDir in Directory.GetDirectories(tmpfRoot))
                {
                    string tmpfVid = ReadAttr(tmpfDir, "idVendor");
                    string tmpfPid = ReadAttr(tmpfDir, "idProduct");
                    if (tmpfVid == "" || tmpfPid == "")
                    {
                        continue;
                    }
                    string tmpfSerial = ReadAttr(tmpfDir, "serial");

                    USBHubEntityInfo tmpfInfo = new USBHubEntityInfo();
                    tmpfInfo.PNPDeviceID = string.Format(@"USB\VID_{0}&PID_{1}\{2}", tmpfVid.ToUpper(), tmpfPid.ToUpper(), tmpfSerial != "" ? tmpfSerial : Path.GetFileName(tmpfDir));
                    tmpfInfo.DeviceID = tmpfInfo.PNPDeviceID;
                    tmpfInfo.Description = ReadAttr(tmpfDir, "product");
                    tmpfList.Add(tmpfInfo);
                }
            }
            return tmpfList.ToArray();
        }

        private static string ReadAttr(string tmpfDir, string tmpfName)
        {
            string tmpfPath = Path.Combine(tmpfDir, tmpfName);
            return File.Exists(tmpfPath) ? File.ReadAllText(tmpfPath).Trim() : "";
        }
    }
}
