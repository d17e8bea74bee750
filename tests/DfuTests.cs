using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BRITETO.EntLib.Ports;
using BRITETO.Printer;
using JalnoTra;
using Xunit;

public class DfuTests
{
    const BindingFlags Priv = BindingFlags.NonPublic | BindingFlags.Instance;

    // FormDFU sends the printer (a loopback listener) into DFU mode, the USBMan stand-in offers the
    // DFU device, and a DFU file ends in the success message; a broken DFU suffix in the error one.
    [Fact]
    public void DfuUpdateSucceedsForADfuFileAndFailsForABrokenSuffix()
    {
        ResourceManager res = new ResourceManager("JalnoTra.MyResources", typeof(FormDFU).Assembly);
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        MemoryStream received = new MemoryStream();
        Thread printerSide = new Thread(() =>
        {
            try
            {
                using (TcpClient c = listener.AcceptTcpClient())
                {
                    NetworkStream s = c.GetStream();
                    byte[] b = new byte[256];
                    int n;
                    while ((n = s.Read(b, 0, b.Length)) > 0)
                    {
                        received.Write(b, 0, n);
                        if (n >= 3 && b[n - 3] == 0x1B && b[n - 2] == 0x1B && b[n - 1] == 0x08) s.WriteByte(0); // protocol: ESC
                    }
                }
            }
            catch (Exception) { }
        });
        printerSide.Start();
        BasePrinter printer = PrinterUtility.CreatePrinterObject("DFU_TEST");
        printer.SetPortsettings(new TCPIPSettings("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port));

        FormDFU ok = new FormDFU(printer);
        Assert.Equal(res.GetString("DFUSuccess"), Run(ok, WriteDfu(false)));
        Assert.True(ok.IsDisposed);
        listener.Stop();
        printerSide.Join(5000);
        Assert.EndsWith("1D-75-55-AA", BitConverter.ToString(received.ToArray()));

        FormDFU bad = new FormDFU(printer);
        bad.bSendCMD = false;
        Assert.StartsWith(res.GetString("DFUFailure"), Run(bad, WriteDfu(true)));
        bad.Close();
    }

    // The direct firmware update (FileType "YMode") sends the file by YMODEM-1K to the stand-in's
    // boot loader, which keeps it only when every block CRC and the announced size agree.
    [Fact]
    public void YModemUpdateDeliversTheWholeFile()
    {
        using (var dev = new StandIn("TP80BE", "--opt", "boot=ymodem"))
        {
            byte[] fw = new byte[2500];
            for (int i = 0; i < fw.Length; i++) fw[i] = (byte)(i * 7);
            string file = Path.Combine(Path.GetTempPath(), "ymodem_fw.bin");
            File.WriteAllBytes(file, fw);
            Assert.True(dev.Printer().YModeDFU(file));
            Assert.Contains("firmware ymodem_fw.bin stored, 2500 bytes", dev.Log);
        }
    }

    // The P1A firmware download (model P1A1) finds the printer's machine code (getval "get_mach")
    // in the file, sends the file in P1A frames and reports success; the stand-in holds it whole.
    [Fact]
    public void P1ADownloadDeliversTheWholeFile()
    {
        using (var dev = new StandIn("P1A1"))
        {
            byte[] fw = new byte[3000];
            for (int i = 0; i < fw.Length; i++) fw[i] = (byte)(i * 7);
            Encoding.ASCII.GetBytes("MC000001").CopyTo(fw, 1068);   // the stand-in's code, 16 bytes at 1068
            Array.Clear(fw, 1076, 8);
            string file = Path.Combine(Path.GetTempPath(), "p1a_fw.bin");
            File.WriteAllBytes(file, fw);
            var form = new Form_BritetoFirmware_DownStyle__01_P1_A(dev.Printer("P1A1"), GlobalConstVar.CV_DownFileType__03_P1_A);
            form.Show();
            ((TextBox)typeof(Form_BritetoFirmware_DownStyle__01_P1_A).GetField("txtSelectedFile", Priv).GetValue(form)).Text = file;
            Button download = (Button)typeof(Form_BritetoFirmware_DownStyle__01_P1_A).GetField("btnDownload", Priv).GetValue(form);
            var timer = new System.Windows.Forms.Timer { Interval = 300 };   // closes the message boxes (a mismatch query: No)
            timer.Tick += delegate { foreach (Form m in Application.OpenForms.Cast<Form>().ToArray()) if (m.Modal) m.Close(); };
            timer.Start();
            download.PerformClick();
            Pump(() => download.Visible);
            timer.Dispose();
            Assert.True((bool)typeof(Form_BritetoFirmware_DownStyle__01_P1_A).GetField("UscDFUUpdataA__ok", Priv).GetValue(form));
            Assert.Contains("firmware stored, 3000 bytes, CRC B31B6169", dev.Log);
            form.Close();
        }
    }

    // A USB DFU 1.1 file: 64 bytes of image, then the suffix (bcdDevice, idProduct, idVendor,
    // bcdDFU, "UFD", bLength 16, dwCRC over all but the last 4 bytes).
    static string WriteDfu(bool broken)
    {
        byte[] f = new byte[64 + 16];
        for (int i = 0; i < 64; i++) f[i] = (byte)i;
        new byte[] { 0, 1, 0x11, 0xDF, 0x83, 0x04, 0x00, 0x01, (byte)'U', (byte)'F', (byte)'D', 16 }.CopyTo(f, 64);
        uint crc = 0xFFFFFFFF;
        for (int i = 0; i < f.Length - 4; i++)
        {
            crc ^= f[i];
            for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
        }
        BitConverter.GetBytes(crc).CopyTo(f, f.Length - 4);
        if (broken) f[f.Length - 8] = (byte)'X';
        string p = Path.Combine(Path.GetTempPath(), broken ? "dfutest_bad.dfu" : "dfutest_ok.dfu");
        File.WriteAllBytes(p, f);
        return p;
    }

    // Shows FormDFU, picks the file in its (Mono) file dialog, waits for the DFU device, clicks
    // download and returns the text of the message box that ends the run.
    static string Run(FormDFU form, string file)
    {
        string message = null;
        OpenFileDialog dlg = (OpenFileDialog)typeof(FormDFU).GetField("openFileDialog1", Priv).GetValue(form);
        dlg.InitialDirectory = Path.GetDirectoryName(file);   // else Mono opens its last or Desktop folder, which may not exist
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        timer.Interval = 50;
        timer.Tick += delegate
        {
            Form dlgForm = (Form)typeof(CommonDialog).GetField("form", Priv).GetValue(dlg);
            if (dlgForm != null && dlgForm.Visible)
            {
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Priv).GetValue(dlg)).Text = file;
                ((Button)typeof(FileDialog).GetField("openSaveButton", Priv).GetValue(dlg)).PerformClick();
            }
            Form[] open = new Form[Application.OpenForms.Count];
            ((System.Collections.ICollection)Application.OpenForms).CopyTo(open, 0);
            foreach (Form f in open)
            {
                FieldInfo text = f.GetType().GetField("msgbox_text", Priv);
                if (text != null)
                {
                    message = message ?? (string)text.GetValue(f);
                    f.BeginInvoke((MethodInvoker)f.Close);
                }
            }
        };
        timer.Start();
        form.Show();
        ((Button)typeof(FormDFU).GetField("btnSelectFile", Priv).GetValue(form)).PerformClick();
        TextBox device = (TextBox)typeof(FormDFU).GetField("textBox1", Priv).GetValue(form);
        Pump(() => device.Text != "" || message != null);
        ((Button)typeof(FormDFU).GetField("btnDownload", Priv).GetValue(form)).PerformClick();
        Pump(() => message != null);
        timer.Stop();
        return message;
    }

    static void Pump(Func<bool> done)
    {
        DateTime end = DateTime.Now.AddSeconds(10);
        while (!done() && DateTime.Now < end)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
    }
}
