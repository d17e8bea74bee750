using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRITETO.ControlsInfo.Res;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;
using Xunit;

public class PrinterListTests
{
    // OK in the printer dialog adds the TCP/IP row and writes PrinterConnectSettings.xml;
    // a new printer list (the next start) reads the file and shows the row.
    [Fact]
    public void TcpPrinterAddedInTheDialogIsListedAfterARestart()
    {
        GlobalCmnDalnerixVar.CheckOemTC();
        DataTable dt;
        PrinterConnectSettings.InitDataTableFromXML(out dt, "PrinterConnectSettings");
        var f = new FormPrinterConfigure(true, ref dt, "");
        ((ComboBox)f.Controls.Find("cmbPortKind", true)[0]).SelectedItem = "TCP/IP";
        f.Controls.Find("txtIP", true)[0].Text = "127.0.0.1";
        f.Controls.Find("txtPort", true)[0].Text = "9107";
        typeof(FormPrinterConfigure).GetMethod("btnOK_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });

        var uc = new ucPrinterListWithConfigure();
        DataRow row = uc.dtPrinters.Select("ID='" + f.PrinterID + "'").Single();
        Assert.Equal("TCP/IP", row["PortType"]);
        Assert.Equal("127.0.0.1,9107", row["PortSettings"]);
        Assert.Contains(uc.lstPrinter.Items.Cast<DataRowView>(), r => (string)r["ID"] == f.PrinterID);
    }

    // Printer1400 on USB gets the auto-detect and USB position fields moved into view.
    [Fact]
    public void UsbPositionFieldsShowForPrinter1400()
    {
        GlobalCmnDalnerixVar.CheckOemTC();
        DataTable dt;
        PrinterConnectSettings.InitDataTableFromXML(out dt, "PrinterConnectSettings");
        using (var f = new FormPrinterConfigure(true, ref dt, ""))
        {
            ((ComboBox)f.Controls.Find("cmbPortKind", true)[0]).SelectedItem = "USB";
            ((ComboBox)f.Controls.Find("cmbPrinterDrivers", true)[0]).SelectedItem = "Printer1400";
            Assert.NotEqual(1000, f.Controls.Find("txtUsbPos", true)[0].Top);
        }
    }
}
