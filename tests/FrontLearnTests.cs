using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRITETO.ControlsInfo.Res;
using BRITETO.Printer;
using JalnoTra;
using Xunit;

// Front learn from the main window (quick button): once the operator answers Yes, the printer,
// an N31 here, gets the front-learn command getval "front_ad".
public class FrontLearnTests
{
    [Fact]
    public void FrontLearnSendsItsCommand()
    {
        using (var si = new StandIn("N31", "--trace"))
        {
            File.WriteAllText(PrinterConnectSettings.GetXmlFileFullName("PrinterConnectSettings"),
                "<DocumentElement><PrinterConnectSettings><ID>fl-1</ID><DriverName>N31</DriverName><PortType>TCP/IP</PortType>"
                + "<PortSettings>127.0.0.1," + si.Port + "</PortSettings><DisplayInfo>N31 | TCP/IP | 127.0.0.1," + si.Port + " | </DisplayInfo></PrinterConnectSettings></DocumentElement>");
            GlobalCmnDalnerixVar.CheckOemTC();
            using (var form = new FormFunctionTest(new string[0]))
            {
                form.Show();
                var t = new Timer { Interval = 300 };   // answers Yes to the query, closes the success box
                t.Tick += (o, e) => { foreach (Form m in Application.OpenForms.Cast<Form>().ToArray()) if (m.Modal) m.DialogResult = DialogResult.Yes; };
                t.Start();
                const BindingFlags Priv = BindingFlags.NonPublic | BindingFlags.Instance;
                object button = typeof(FormFunctionTest).GetField("btnOfMainFm_btnFrontLearn", Priv).GetValue(form);
                typeof(FormFunctionTest).GetMethod("Do", Priv).Invoke(form, new object[] { button, EventArgs.Empty });
                t.Dispose();
                form.Close();
            }
            Assert.Contains("getval front_ad", si.Log);
        }
    }
}
