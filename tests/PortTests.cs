/*
 * Drives the port object that PortUtility builds from stored settings against a real loopback
 * socket. Each test takes a free port from Listen, opens the port object, and checks what the peer
 * receives, what a read returns, or what a failed open reports. The timeout test compares the port
 * object with a raw IOPort opened on the same configure string. The serial test reads the private
 * serial port by reflection, since opening it cannot succeed.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using BRITETO.EntLib.Ports;
using BRITETO.Printer.PrinterConfigure;
using BRITETO.ProvideBase;
using Xunit;

// The TCP port as the program makes it (PortUtility from TCPIPSettings), over the mktio.dll stand-in, to a listener on 127.0.0.1.
public class PortTests
{
    /// <summary>
    /// Binds to port 0 so the system picks a free port, then points the settings at it; the caller
    /// owns the listener and must stop it.
    /// </summary>
    static TcpListener Listen(out TCPIPSettings settings)
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        settings = new TCPIPSettings("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
        return listener;
    }

    [Fact]
    public void TcpPortWritesBytesAndReadsTheReply()
    {
        var listener = Listen(out var settings);
        IPort port = PortUtility.CreatePortObjectFromPortSettins(settings);
        port.OpenPort();
        // OpenPort has already connected, so this accept takes that pending connection instead of
        // blocking.
        using (var peer = listener.AcceptTcpClient())
        {
            port.WriteData(new byte[] { 0x1B, 0x40, 0x00, 0x41 }, 0, 4);
            var got = new byte[16];
            // A two-second limit makes a missing write fail the test rather than hang it.
            peer.ReceiveTimeout = 2000;
            Assert.Equal(4, peer.GetStream().Read(got, 0, 16));
            Assert.Equal(new byte[] { 0x1B, 0x40, 0x00, 0x41 }, new ArraySegment<byte>(got, 0, 4));
            peer.GetStream().Write(Encoding.ASCII.GetBytes("OK\n"), 0, 3);
            var reply = new byte[64];
            // ReadData's return value is the byte count, used here as the string length.
            Assert.Equal("OK\n", Encoding.ASCII.GetString(reply, 0, port.ReadData(reply, 0, 64)));
        }
        port.ClosePort();
        listener.Stop();
    }

    [Fact]
    public void ReadWithNothingSentTimesOut()
    {
        var listener = Listen(out var settings);
        IPort port = PortUtility.CreatePortObjectFromPortSettins(settings);
        // The listener never writes, so 200 ms keeps the expected timeout short.
        port.ReadTimeout = 200;
        port.OpenPort();
        // the port object gives 0 bytes; the IOPort under it raises TimeoutException
        Assert.Equal(0, port.ReadData(new byte[16], 0, 16));
        var ioPort = new IOPort("NET," + settings.GenConfigureString());
        ioPort.OpenPort();
        // The timeout is changed on a local copy and assigned back so the port gets the new value.
        Timeout timeout = ioPort.Timeout;
        timeout.read_total_timeout_constant = 200;
        ioPort.Timeout = timeout;
        int read = 0;
        Assert.Throws<TimeoutException>(() => ioPort.ReadData(new byte[16], 0, 16, ref read));
        ioPort.Dispose();
        port.ClosePort();
        listener.Stop();
    }

    [Fact]
    public void OpeningAClosedPortGivesTheConnectMessage()
    {
        // Stopping the listener at once leaves the chosen port with nothing listening, so the
        // connect is refused.
        Listen(out var settings).Stop();
        IPort port = PortUtility.CreatePortObjectFromPortSettins(settings);
        var ex = Assert.Throws<ExceptionData>(() => port.OpenPort());
        Assert.Equal(string.Format(ResourceMine.cannotConnectTCPIPPort, settings.IP, settings.Port), ex.Message);
        Assert.False(port.IsOpen);
    }

    // A COM port set to RTS/CTS flow control is opened with it. No such port exists here, so the open
    // fails, after the settings have been handed to the serial port.
    [Fact]
    public void SerialPortIsOpenedWithItsStoredHandshake()
    {
        var settings = new SerialPortSettings();
        settings.SetPortProperties("/dev/ttyFixNone", SerialPortBaudRates.BaudRate_9600, System.IO.Ports.Parity.None, SerialPortDatabits.EightBits, System.IO.Ports.StopBits.One, System.IO.Ports.Handshake.RequestToSend);
        IPort port = PortUtility.CreatePortObjectFromPortSettins(settings);
        Assert.ThrowsAny<Exception>(() => port.OpenPort());
        // The private comPort field shows the handshake that was applied before the open failed.
        var com = (System.IO.Ports.SerialPort)port.GetType().GetField("comPort", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(port);
        Assert.Equal(System.IO.Ports.Handshake.RequestToSend, com.Handshake);
    }
}
