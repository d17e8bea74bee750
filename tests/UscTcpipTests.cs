using BRITETO.EntLib.Ports;
using BRITETO.Printer.Common;
using Xunit;

public class UscTcpipTests
{
    // The TCP/IP page shows the settings it is given and returns what is typed as the
    // "IP,Port" string that TCPIPPortObject opens as "NET,IP,Port".
    [Fact]
    public void TypedIpAndPortBecomeTheTcpipConfigureString()
    {
        uscTCPIP usc = new uscTCPIP(new TCPIPSettings("127.0.0.1", 9100));
        Assert.Equal("127.0.0.1", usc.Controls["txtIP"].Text);
        usc.Controls["txtPort"].Text = " 9101 ";
        Assert.Equal("127.0.0.1,9101", usc.PortSettings.GenConfigureString());
    }
}
