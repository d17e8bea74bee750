using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRITETO.ControlsInfo.Res;
using BRITETO.Printer;
using JalnoTra;
using Xunit;

// The main window lists the printers of PrinterConnectSettings.xml, laid out inside the window,
// and the access level from Program.ProgramType ("-Factory") enables the factory-only controls.
public class MainWindowTests
{
    internal static FormFunctionTest Open(string programType)
    {
        // Program is internal to JalnoTra: set the access level the way Main does, by reflection.
        typeof(FormFunctionTest).Assembly.GetType("JalnoTra.Program").GetField("ProgramType").SetValue(null, programType);
        GlobalCmnDalnerixVar.CheckOemTC();
        var form = new FormFunctionTest(new string[0]);
        form.Show();
        return form;
    }

    internal static T Field<T>(Form form, string name)
    {
        return (T)typeof(FormFunctionTest).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    [Fact]
    public void OpensWithThePrinterListAndFactoryControls()
    {
        File.WriteAllText(PrinterConnectSettings.GetXmlFileFullName("PrinterConnectSettings"),
            "<DocumentElement><PrinterConnectSettings><ID>mw-1</ID><DriverName>TP80BE</DriverName><PortType>TCP/IP</PortType>"
            + "<PortSettings>127.0.0.1,9100</PortSettings><DisplayInfo>TP80BE | TCP/IP | 127.0.0.1,9100 | </DisplayInfo></PrinterConnectSettings></DocumentElement>");
        using (var form = Open("-Factory"))
        {
            var list = Field<ucPrinterListWithConfigure>(form, "ucPrinterListWithConfigure1");
            Assert.Equal("mw-1", (string)list.lstPrinter.Items.Cast<DataRowView>().Single()["ID"]);
            foreach (var c in new Control[] { list, Field<GroupBox>(form, "grpBtnRgts"), Field<Button>(form, "btnQuit") })
                Assert.True(form.ClientRectangle.Contains(form.RectangleToClient(c.RectangleToScreen(c.ClientRectangle))), c.Name);
            Assert.True(GlobalConst.IsFactory);
            Assert.True(Field<ToolStripMenuItem>(form, "mitemTool").Available && Field<ToolStripMenuItem>(form, "mitemCommandsTest").Available);
            form.Close();
        }
        using (var form = Open(""))
        {
            Assert.False(GlobalConst.IsFactory || Field<ToolStripMenuItem>(form, "mitemTool").Available);
            form.Close();
        }
    }
}
