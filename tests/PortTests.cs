using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using BRITETO.EntLib.Ports;
using BRITETO.Printer.PrinterConfigure;
using BRITETO.ProvideBase;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The TCP port as the program makes it (PortUtility from TCPIPSettings), over mktio.dll's
    /// stand-in, against a listener on 127.0.0.1.
    /// </summary>
    public class PortTests
    {
        [Fact]
        public void TcpPortWritesBytesAndReadsTheReply()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            IPort port = PortUtility.CreatePortObjectFromPortSettins(new TCPIPSettings("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port));
            port.OpenPort();
            using (TcpClient peer = listener.AcceptTcpClient())
            {
                port.WriteData(new byte[] { 0x1B, 0x40, 0x00, 0x41 }, 0, 4);
                byte[] got = new byte[16];
                peer.ReceiveTimeout = 2000;
                Assert.Equal(4, peer.GetStream().Read(got, 0, 16));
                Assert.Equal(new byte[] { 0x1B, 0x40, 0x00, 0x41 }, new ArraySegment<byte>(got, 0, 4));

                peer.GetStream().Write(Encoding.ASCII.GetBytes("OK\n"), 0, 3);
                byte[] reply = new byte[64];
                int n = port.ReadData(reply, 0, reply.Length);
                Assert.Equal("OK\n", Encoding.ASCII.GetString(reply, 0, n));
            }
            port.ClosePort();
            listener.Stop();
        }

        [Fact]
        public void ReadWithNothingSentTimesOut()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            TCPIPSettings settings = new TCPIPSettings("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
            IPort port = PortUtility.CreatePortObjectFromPortSettins(settings);
            port.ReadTimeout = 200;
            port.OpenPort();
            // the port object gives 0 bytes; the IOPort below it raises the TimeoutException
            Assert.Equal(0, port.ReadData(new byte[16], 0, 16));
            IOPort ioPort = new IOPort(string.Format("NET,{0}", settings.GenConfigureString()));
            ioPort.OpenPort();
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
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            TCPIPSettings settings = new TCPIPSettings("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
            listener.Stop();
            IPort port = PortUtility.CreatePortObjectFromPortSettins(settings);
            ExceptionData ex = Assert.Throws<ExceptionData>(() => port.OpenPort());
            Assert.Equal(string.Format(ResourceMine.cannotConnectTCPIPPort, settings.IP, settings.Port), ex.Message);
            Assert.False(port.IsOpen);
        }
    }
}
