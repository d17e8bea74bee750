using System;
using System.Windows.Forms;

namespace BRITETO.EntLib.Ports
{
    using System;
    using BRITETO.Printer.PrinterConfigure;

    /// <summary>
    /// The parallel port object.
    /// </summary>
    public class ParallelPortObject : BasePort, IPort
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ParallelPortObject"/> class.
        /// </summary>
        /// <param name="settings">
        /// The settings.
        /// </param>
        public ParallelPortObject(ParallelPortSettings settings)
            : base(
                new IOPort(string.Format(settings.GenConfigureString())),
                settings)
        {
        }

        /// <summary>
        /// Finalizes an instance of the <see cref="ParallelPortObject"/> class.
        /// </summary>
        ~ParallelPortObject()
        {
            // Finalizer closes an open port; ClosePort can throw on a finalizer thread.
            if (this.IsOpen)
            {
                this.port.ClosePort();
            }
        }

        /// <summary>
        /// Gets the port type.
        /// </summary>
        public string PortType
        {
            get { return "LPT"; }
        }

        /// <summary>
        /// Gets a value indicating whether SupportBidi.
        /// </summary>
        public bool SupportBidi
        {
            get { return this.port.IsReadSupport; }
        }

        /// <summary>
        /// The set port name values.
        /// </summary>
        /// <param name="obj">
        /// The obj.
        /// </param>
        public static void SetPortNameValues(ComboBox obj)
        {
            obj.Items.Clear();

            foreach (string port in ParallelPortObject.GetPortNames())
            {
                obj.Items.Add(port);
            }
        }

        /// <summary>
        /// The get port names.
        /// </summary>
        /// <returns>
        /// The <see cref="string[]"/>.
        /// </returns>
        public static string[] GetPortNames()
        {
            // A fixed list; attached hardware is not queried.
            return new string[] { "LPT1", "LPT2", "LPT3", "LPT4" };
        }
    }

    /// <summary>
    /// The us b object.
    /// </summary>
    public class USBObject : BasePort, IPort
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="USBObject"/> class.
        /// </summary>
        public USBObject()
            : base(new IOPort("USB"), new USBSettings())
        {
        }

        public USBObject(string para)
            : base(new IOPort("USB"), new USBSettings(para))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="USBObject"/> class.
        /// </summary>
        /// <param name="settings">
        /// The settings.
        /// </param>
        public USBObject(USBSettings settings)
            : base(new IOPort(settings.GetPortForDevApi()), settings)
        {
        }

        ~USBObject()
        {
            if (this.IsOpen)
            {
                this.port.ClosePort();
            }
        }

        /// <summary>
        /// Gets a value indicating whether is usb lpt.
        /// </summary>
        public bool IsUsbLPT
        {
            get { return this.port.IsUsbLPT; }
        }

        /// <summary>
        /// Gets a value indicating whether SupportBidi.
        /// </summary>
        public bool SupportBidi
        {
            // True unless the device is USB-LPT without read support.
            get { return !(this.IsUsbLPT == true) || port.IsReadSupport == true; }
        }

        /// <summary>
        /// Gets the port type.
        /// </summary>
        public string PortType
        {
            get { return "USB"; }
        }
    }

    /// <summary>
    /// The port utility.
    /// </summary>
    public static class PortUtility
    {
        public static readonly long INVALID_PORT = 999;

        private static string strCanntIdentifySettings = "";

        /// <summary>
        /// The create_port_object_from_port_settins.
        /// </summary>
        /// <param name="portSettings">
        /// The port settings.
        /// </param>
        /// <returns>
        /// The <see cref="IPort"/>.
        /// </returns>
        /// <exception cref="Exception">
        /// </exception>
        public static IPort CreatePortObjectFromPortSettins(IPortSettings portSettings)
        {
            strCanntIdentifySettings = ResourceMine.CanntIdentifySettings;

            IPort port = null;

            // Checks run in order, so a type derived from more than one settings class takes the
            // first match.
            if (portSettings is SerialPortSettings)
            {
                port = new SerialPortObject((SerialPortSettings)portSettings);
            }
            else if (portSettings is USBSettings)
            {
                port = new USBObject((USBSettings)portSettings);
            }
            else if (portSettings is ParallelPortSettings)
            {
                port = new ParallelPortObject((ParallelPortSettings)portSettings);
            }
            else if (portSettings is TCPIPSettings)
            {
                port = new TCPIPPortObject((TCPIPSettings)portSettings);
            }
            else
            {
                throw new Exception(strCanntIdentifySettings);
            }

            return port;
        }
    }
}
