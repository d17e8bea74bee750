using System.Threading;
using BRITETO.Printer;
using Xunit;

public class StandInPrinterTests
{
    [Fact]
    public void ModelNameSettingAndPrintedTextGoThroughTheProjectsCode()
    {
        using (var dev = new StandIn("TP80BE"))
        {
            Standard p = dev.Printer();
            p.OpenPort();
            Assert.Equal("TP80BE", p.GetPrinterAnyInfo(Command.GET_PRINTER_NAME).Trim());
            p.ClosePort();

            var key = new Command_Key(p);
            p.OpenPort();
            key.SetVal(1, Command_Key.PARA_print_density, (byte)7);
            p.ClosePort();

            Standard q = dev.Printer();
            byte v = 0;
            q.OpenPort();
            new Command_Key(q).GetVal(1, Command_Key.PARA_print_density, ref v);
            q.ClosePort();
            Assert.Equal(7, v);

            q.PrintText("Hello stand-in", "gb2312", 1, true);
            Thread.Sleep(300);
            Assert.Contains("Hello stand-in", dev.Log);
        }
    }
}
