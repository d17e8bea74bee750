using System.Management;
using System.Security.Permissions;
using Microsoft.Win32;

namespace BRITETO.EntLib.Ports
{
    /// <summary>
    /// Summary description for TCPIPPortObject.
    /// </summary>
    public class TCPIPPortObject : BasePort, IPort
    {
        public TCPIPPortObject(TCPIPSettings portSettings)
            : base(new IOPort(string.Format("NET,{0}", portSettings.GenConfigureString())), portSettings)
        {
        }
        /// <summary>
        /// Closes the underlying IOPort when the object is finalized, but only if it is still open.
        /// </summary>
        ~TCPIPPortObject()
        {
            if (this.IsOpen)
            {
                this.port.ClosePort();
            }
        }

        public string PortType { get { return "TCPIP"; } }

        public bool SupportBidi { get { return true; } }
    }
}
