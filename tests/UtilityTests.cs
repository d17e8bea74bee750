/*
 * Tests shared helpers: serial and TCP/IP port settings turned into comma-separated configure
 * strings and read back, byte array search and little-endian writes, an XML file helper, and
 * repeated starts of a USB check thread. Each test builds its own objects. Only the XML test uses
 * disk, writing over a fixed file in the temp folder.
 */
using System.IO;
using System.IO.Ports;
using BRITETO.EntLib.Data;
using BRITETO.EntLib.Ports;
using BRITETO.ProvideBase;
using Xunit;

public class UtilityTests
{
    [Fact]
    public void SerialSettingsRoundTripThroughConfigureString()
    {
        var a = new SerialPortSettings();
        a.SetPortProperties("COM3", SerialPortBaudRates.BaudRate_115200, Parity.Even, SerialPortDatabits.EightBits, StopBits.Two, Handshake.RequestToSend);
        var b = new SerialPortSettings();
        // A string made by one settings object must rebuild the same string, while a string with
        // only two fields must throw.
        b.SetByConfigureString(a.GenConfigureString());
        Assert.Equal(a.GenConfigureString(), b.GenConfigureString());
        Assert.ThrowsAny<System.Exception>(() => b.SetByConfigureString("COM3,9600"));
    }

    [Fact]
    public void TcpSettingsParseIpAndPortAndIgnoreAStringWithoutComma()
    {
        var s = new TCPIPSettings();
        s.SetByConfigureString("127.0.0.1,9101");
        Assert.Equal("127.0.0.1,9101", s.GenConfigureString());
        // A string without a comma leaves the earlier IP and port as they were.
        s.SetByConfigureString("10");
        Assert.Equal("127.0.0.1,9101", s.GenConfigureString());
    }

    [Fact]
    public void ByteArrayIndexOfAndLittleEndianWrites()
    {
        // The pattern 3,4 starts at index 2, and a pattern longer than the source gives -1.
        Assert.Equal(2, ByteArrayUtility.IndexOf(new byte[] { 1, 2, 3, 4 }, new byte[] { 3, 4 }));
        Assert.Equal(-1, ByteArrayUtility.IndexOf(new byte[] { 1 }, new byte[] { 1, 2 }));
        var d = new byte[2];
        // Low byte first, so 0x1234 is stored as 0x34 then 0x12.
        ByteArrayUtility.ShortToByteArray(0x1234, d, 0);
        Assert.Equal(new byte[] { 0x34, 0x12 }, d);
    }

    [Fact]
    public void XmlHelperInsertsUpdatesAndReads()
    {
        string f = Path.Combine(Path.GetTempPath(), "xmlhelper_test.xml");
        File.WriteAllText(f, "<root><a id=\"1\"/></root>");
        var x = new XmlHelper(f);
        // An empty attribute name reads or writes the element's text, and a missing path reads as
        // an empty string.
        x.Insert("/root", "b", "", "text");
        x.Update("/root/a", "id", "2");
        Assert.Equal("text", x.Read("/root/b", ""));
        Assert.Equal("2", x.Read("/root/a", "id"));
        Assert.Equal("", x.Read("/root/missing", ""));
    }

    // A USB check of a model without the VID/PID check ends at once; each one is seen as finished,
    // so the next check starts.
    [Fact]
    public void UsbCheckThreadIsSeenFinishedAfterEveryQuickCheck()
    {
        var thd = new BRITETO.Printer.Obj_Ult_ThdReaA();
        for (int i = 0; i < 50; i++)
        {
            Assert.True(thd.ThdTryStart(i % 2 == 0 ? "TP80BE" : "TP80BL"));
            // SpinUntil waits up to 2000 ms for the run flag to clear before the next start.
            Assert.True(System.Threading.SpinWait.SpinUntil(() => !thd.M_ThdRunIsY, 2000));
        }
    }
}
