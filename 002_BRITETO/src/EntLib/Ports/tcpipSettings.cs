using System;
using System.Net;

namespace BRITETO.EntLib.Ports
{
    /// <summary>
    /// TCP/IP Port Setting , save the IP address , port number
    /// </summary>
    public class TCPIPSettings : IPortSettings
    {

        #region Porperty MemberVariable for this software
		
		//IP address
		private IPAddress _ip;
		//port number	
		private int _port;
		
        #endregion 

        #region Porperty Define
		
		/// <summary>
		/// Get or set IP
		/// </summary>
		public IPAddress IP
		{
            // The getter and setter do no checks, so a null address is accepted and held as is.
            get { return _ip; }
            set { _ip = value; }
        }
		
		/// <summary>
		/// Get or set Port
		/// </summary>
		public int Port
		{
			get { return _port; }
			set { _port = value; }
		}

        #endregion
       
        #region Porperty Defaut for a difference specific instance program
		
		/// <summary>
		/// Defaut Port
		/// </summary>
        protected int DefaultPort
		{
			// A fixed value that is not read from any setting; the constructors use it when they
			// are given no port.
			get{return 9100;}		
		}
		
		/// <summary>
		/// Defaut IP
		/// </summary>
        protected IPAddress DefaultIP
		{
			// Evaluated on every read, so each call returns a new IPAddress with the same fixed
			// bytes.
			get{return GetLocalNetwokIPAddress();}		
		}
		
		#endregion
		
        #region Procedures and Functions 	

        /// <summary>
        /// Get PC Local Network IP Address
        /// </summary>
        /// <returns></returns>
		public static IPAddress GetLocalNetwokIPAddress()
		{
            //Make a defaut 192.168.0.XXX IP Address for Pc
            return new IPAddress(new byte[] { 192, 168, 0, 37 });
		}
		
		#endregion 

        #region Constructor Function with a difference parameters

        /// <summary>
        /// Create a TCPIPSettings instance with a defaut IP and a defaut Port
        /// </summary>
      	public TCPIPSettings()
      	{
            // SetPortProperties,see at below functions 
            SetPortProperties(this.DefaultIP, this.DefaultPort);
        }
		
		/// <summary>
		/// Create a TCPIPSettings instance with a defaut Port
		/// </summary>
      	public TCPIPSettings(string IP)
      	{
            // SetPortProperties,see at below functions
            this.SetPortProperties(System.Net.IPAddress.Parse(IP), this.DefaultPort);
        }
		
        /// <summary>
        /// Create a TCPIPSettings instance
        /// </summary>
		public TCPIPSettings(string IP , int port) 
		{
            // SetPortProperties,see at below functions
            this.SetPortProperties(System.Net.IPAddress.Parse(IP), port);
        }
		
        #endregion 
		
        #region SetPortProperties :A set method save the parameters to this Instance variable with different vertions

		/// <summary>
		/// A set method save the parameters to this Instance variable
		/// </summary>
		public void SetPortProperties(IPAddress IP , int port)
		{
            // Stores the values unchecked: a null address is accepted and the port is not
            // range-checked.
            this._ip = IP;
			this._port = port;
		}
	
		/// <summary>
		/// A set method save the parameters to this Instance variable
		/// </summary>
		public void SetPortProperties(params string[] args)
		{
            // Expects the address in args[0] and the port in args[1]; fewer than two arguments
            // throws, and parsing errors propagate.
            this._ip = System.Net.IPAddress.Parse(args[0]);
			this._port = Convert.ToInt32(args[1]);
		}
		
        #endregion
		
        #region SetByConfigureString and GenConfigureString
		

		/// <summary>
		/// Generate a configure string like IP,Port from this Instance variable
		/// </summary>
		public string GenConfigureString() 
		{
            return string.Join(",",
                new string[] { this._ip.ToString(), this._port.ToString().Trim()});
        }



        /// <summary>
        /// A set method save the parameters to this Instance variable by string like IP,Port
        /// </summary>
		public void SetByConfigureString(string configure)
		{
            //Split
            string[]
			Configures = configure.Split(new string[] { "," }, StringSplitOptions.None);

            //IP
            if (Configures.Length > 1)
            {
                // Fields change only when the string has at least two comma-separated parts.
                // Without a comma the instance is unchanged, and parts after the second are
                // ignored.
                this._ip = System.Net.IPAddress.Parse(Configures[0]);
            }

            //Port
			if(Configures.Length>1)
			{
                // The address is assigned before the port is converted, so a bad port leaves the
                // new address paired with the old port.
                this._port = Convert.ToInt32(Configures[1]);
			}
		}
        #endregion
	}
}
