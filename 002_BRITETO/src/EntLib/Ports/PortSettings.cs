using System;
using System.Windows.Forms;
using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.EntLib.Ports
{
    using System;

    using BRITETO.Printer;

    /// <summary>
    /// The parallel port settings.
    /// </summary>
    public class ParallelPortSettings : IPortSettings
    {
        /// <summary>
        /// The str_system_exception.
        /// </summary>
        static string strSystemException = "";

        #region auto invoke

        /// <summary>
        /// port name
        /// </summary>
        private string _portName = "LPT1";

        /// <summary>
        /// get/set name
        /// </summary>
        public string PortName
        {
            get { return this._portName; }
            set { this._portName = value; }
        }

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="ParallelPortSettings"/> class.
        /// </summary>
        public ParallelPortSettings()
        {
            this.MessageFromResourcesMine();
        }

        /// <summary>
        /// The set_port_properties.
        /// </summary>
        /// <param name="portSettings">
        /// The port settings.
        /// </param>
        public void SetPortProperties(params string[] portSettings)
        {
            // Only a single argument is applied; null, empty or several arguments leave the port
            // name unchanged.
            if (portSettings != null && portSettings.Length == 1)
            {
                this.SetPortProperties(portSettings[0]);
            }
        }

        /// <summary>
        /// The set_port_properties.
        /// </summary>
        /// <param name="portName">
        /// The port name.
        /// </param>
        public void SetPortProperties(string portName)
        {
            this._portName = portName;
        }

        /// <summary>
        /// The gen_configure_string.
        /// </summary>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public string GenConfigureString()
        {
            return this._portName;
        }

        /// <summary>
        /// The set_by_configure_string.
        /// </summary>
        /// <param name="configure">
        /// The configure.
        /// </param>
        /// <exception cref="Exception">
        /// </exception>
        public void SetByConfigureString(string configure)
        {
            try
            {
                string[] parameters = configure.Split(',');

                // string.Split always returns at least one element, so this branch cannot run; an
                // empty string sets the name to "".
                if (parameters.Length < 1)
                {
                    throw new Exception(BRITETO.Printer.PrinterConfigure.ResourceMine.noData);
                }

                // Only the first comma field is used; the rest are ignored.
                this._portName = parameters[0];
            }
            catch (Exception eX)
            {
                // strSystemException is static and filled by the constructor, so it stays empty
                // when no instance has been built with the default constructor.
                throw new Exception(ResourceMine.PLTConfigString + configure + ResourceMine.cannotResolved + Environment.NewLine + strSystemException + eX.Message);
            }
        }

        /// <summary>
        /// The message_from_resources_mine.
        /// </summary>
        private void MessageFromResourcesMine()
        {
            ParallelPortSettings.strSystemException = ResourceMine.SystemException;
        }
    }

    public class USBSettings : IPortSettings
    {
        /// <summary>
        /// The str_system_exception.
        /// </summary>
        static string strSystemException = "";

        /// <summary>
        /// The str_auto.
        /// </summary>
        static string strAuto = "";

        #region auto invoke

        /// <summary>
        /// model name
        /// </summary>
        private string _modelName = "";

        /// <summary>
        /// Both values are static, so every USBSettings instance shares and overwrites them.
        /// </summary>
        static string _PortSettingsPos = "";
        static string _PortSettingsPosIs = GlobalConstVar.UsbAutoIsN;

        /// <summary>
        /// get/set name
        /// </summary>
        public string USBDeviceModelName
        {
            get { return this._modelName; }

            set
            {
                // The localized "auto" text is never stored, so the model name keeps its earlier
                // value when it is passed.
                if (value != USBSettings.strAuto)
                {
                    this._modelName = value;
                }
            }
        }
        #endregion


        /// <summary>
        /// Initializes a new instance of the <see cref="USBSettings"/> class.
        /// </summary>
        public USBSettings()
        {
            this.MessageFromResourcesMine();
        }

        /// <summary>
        /// This constructor skips MessageFromResourcesMine, so strAuto may still be empty and the
        /// auto-text filter may not apply.
        /// </summary>
        public USBSettings(string para)
        {
            this.SetPortProperties(para);
        }

        /// <summary>
        /// The set_port_properties.
        /// </summary>
        /// <param name="portSettings">
        /// The port settings.
        /// </param>
        public void SetPortProperties(params string[] portSettings)
        {
            if (portSettings != null && portSettings.Length == 1)
            {
                this.SetPortProperties(portSettings[0]);
            }
        }

        /// <summary>
        /// The set_port_properties.
        /// </summary>
        /// <param name="modelName">
        /// The model Name.
        /// </param>
        public void SetPortProperties(string modelName)
        {
            this.USBDeviceModelName = modelName;
        }

        /// <summary>
        /// The gen_configure_string.
        /// </summary>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public string GenConfigureString()
        {
            return this.USBDeviceModelName;
        }

        public string PortSettingsPosIs
        {
            get { return USBSettings._PortSettingsPosIs; }
            set
            {
                // Any value other than UsbAutoIsN is stored as UsbAutoIsY, so the setting is
                // always one of those two.
                if (value != USBSettings._PortSettingsPosIs)
                {
                    if (value == GlobalConstVar.UsbAutoIsN)
                    {
                        USBSettings._PortSettingsPosIs = value;
                    }
                    else
                    {
                        USBSettings._PortSettingsPosIs = GlobalConstVar.UsbAutoIsY;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the port settings pos.
        /// </summary>
        public string PortSettingsPos
        {
            get { return USBSettings._PortSettingsPos; }
            set
            {
                if (value != USBSettings._PortSettingsPos)
                {
                    USBSettings._PortSettingsPos = value;
                }
            }
        }

        /// <summary>
        /// The set_by_configure_string.
        /// </summary>
        /// <param name="configure">
        /// The configure.
        /// </param>
        /// <exception cref="Exception">
        /// </exception>
        public void SetByConfigureString(string configure)
        {
            try
            {
                string[] parameters = configure.Split(',');

                if (parameters.Length < 1)
                {
                    throw new Exception(BRITETO.Printer.PrinterConfigure.ResourceMine.noData);
                }

                // Goes through the property, so the auto text is dropped here too.
                this.USBDeviceModelName = parameters[0];
            }
            catch (Exception eX)
            {
                throw new Exception(ResourceMine.USBConfigString + configure + ResourceMine.cannotResolved + Environment.NewLine + strSystemException + eX.Message);
            }
        }

        /// <summary>
        /// The message_from_resources_mine.
        /// </summary>
        private void MessageFromResourcesMine()
        {
            USBSettings.strSystemException = ResourceMine.SystemException;
            USBSettings.strAuto = ResourceMine.Auto;
        }

        #region special method

        /// <summary>
        /// The gen_port_for_dev_api.
        /// </summary>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public string GetPortForDevApi()
        {
            string result = GlobalConstVar.PortUSB;
            // Adds the position only when the global flag is on, the model is in the
            // comma-delimited list, matched with commas on both sides so partial names do not
            // count, and auto mode is off.
            if (GlobalUtilityVar.PortSettingsPosIs && GlobalConst.FTN_N_UsbAuto_Printer1400.Contains("," + this.USBDeviceModelName + ",")
                && this.PortSettingsPosIs == GlobalConstVar.UsbAutoIsN)
            {
                result = GlobalConstVar.PortUSB + "," + this.PortSettingsPos;
            }

            return result;
        }
        #endregion
    }
}
