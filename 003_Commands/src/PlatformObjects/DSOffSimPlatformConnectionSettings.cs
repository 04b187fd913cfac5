/*
 * Presents a DSOffSimPlatform's connection details in two forms: the *Internal properties carry
 * property-grid attributes and substitute the RDVResources.IDS_DEFAULT_VALUE placeholder whenever
 * the device is absent, a read fails or the device reports "-" or an empty value, while the public
 * properties turn that placeholder back into an empty string, or into a COMException for the
 * serial number. Automation reads arrive through explicit IPmVEOSPlatformConnectionSettings
 * getters that marshal through the STAInvoker and call the public properties under an
 * AutomationFlag. Writing the serial number goes to the device only after a disconnected-state
 * check. Changes are published through PropertyChanged, either as a fixed batch of four names or
 * one name at a time.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;

using torneTec.Common.Automation;
using torneTec.PlatformManagement;
using torneTec.PlatformManagement.Automation;
using torneTec.PlatformObjects.Common.Resources;
using torneTec.PlatformObjects.RDV.Resources;

using torneTec.Visualization;
using torneTec.Visualization.PropertyGrid;

namespace torneTec.PlatformObjects
{
    #region class DSOffSimPlatformConnectionSettings

    /// <summary>
    /// This class provides the platform connection settings
    /// </summary>
    [ComVisible(true)]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    [ComDefaultInterface(typeof(IPmVEOSPlatformConnectionSettings))]
    public class DSOffSimPlatformConnectionSettings : IPmVEOSPlatformConnectionSettings, INotifyPropertyChanged
    {
        #region private members

        /// <summary>
        /// The STAInvoker
        /// </summary>
        private STAInvoker m_STAInvoker = new STAInvoker();

        /// <summary>
        /// The platform
        /// </summary>
        private DSOffSimPlatform m_device;

        #endregion

        #region IPmVEOSPlatformConnectionSettings members

        /// <summary>
        /// Interface getters only; the class offers no automation setter for board name, IP address
        /// or alias. On the direct path this returns the public BoardName, so a placeholder shows
        /// up as "".
        /// </summary>
        string IPmVEOSPlatformConnectionSettings.BoardName
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<string> wrapper = new STAInvoker.STACallWrapper<string>(() => ((IPmVEOSPlatformConnectionSettings)this).BoardName);
                    return m_STAInvoker.Call(wrapper);
                }
                string result;
                using (new AutomationFlag(true))
                {
                    result = BoardName;
                }
                return result;
            }
        }

        /// <summary>
        /// Reads the public IPAddress, which turns the placeholder into an empty string.
        /// </summary>
        string IPmVEOSPlatformConnectionSettings.IPAddress
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<string> wrapper = new STAInvoker.STACallWrapper<string>(() => ((IPmVEOSPlatformConnectionSettings)this).IPAddress);
                    return m_STAInvoker.Call(wrapper);
                }
                string result;
                using (new AutomationFlag(true))
                {
                    result = this.IPAddress;
                }
                return result;
            }
        }

        /// <summary>
        /// Reads the public AliasName; because AliasNameInternal returns the placeholder every
        /// time, automation gets "" here.
        /// </summary>
        string IPmVEOSPlatformConnectionSettings.AliasName
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<string> wrapper = new STAInvoker.STACallWrapper<string>(() => ((IPmVEOSPlatformConnectionSettings)this).AliasName);
                    return m_STAInvoker.Call(wrapper);
                }
                string result;
                using (new AutomationFlag(true))
                {
                    result = this.AliasName;
                }
                return result;
            }
        }

        /// <summary>
        /// Unlike the other getters, this one can throw: the public SerialNumber raises a
        /// COMException when no numeric serial is available, and that exception reaches the
        /// automation caller.
        /// </summary>
        string IPmVEOSPlatformConnectionSettings.SerialNumber
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<string> wrapper = new STAInvoker.STACallWrapper<string>(() => ((IPmVEOSPlatformConnectionSettings)this).SerialNumber);
                    return m_STAInvoker.Call(wrapper);
                }
                string result;
                using (new AutomationFlag(true))
                {
                    result = SerialNumber;
                }
                return result;
            }
        }
        #endregion


        /// <summary>
        /// Initial Constructor.
        /// </summary>
        /// <param name="device"></param>
        public DSOffSimPlatformConnectionSettings (DSOffSimPlatform device)
        {
            // The device may be null; every accessor checks m_device and falls back to the
            // placeholder, or to doing nothing, instead of failing.
            m_device = device;
        }

        /// <summary>
        /// Tells grid subscribers that the four public property names changed. A handler that
        /// throws ends the sequence early, and its exception is discarded.
        /// </summary>
        public void UpdateGUI()
        {
            try
            {
                // Null means no subscribers, so nothing is raised.
                if (null != this.PropertyChanged)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("AliasName"));
                    this.PropertyChanged(this, new PropertyChangedEventArgs("BoardName"));
                    this.PropertyChanged(this, new PropertyChangedEventArgs("IPAddress"));
                    this.PropertyChanged(this, new PropertyChangedEventArgs("SerialNumber"));
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The Aliasname
        /// </summary>
        [Visualization.HelpID(50348035)]
		[LocalizableDescription("IDS_DESCRIPTION_ALIAS_NAME", "torneTec.PlatformObjects.RDV.Resources.RDVResources", "torneTec.PlatformBase")]
        [Visualization.PropertyGrid.LocalizableDisplayName("IDS_DISPLAY_NAME_ALIAS_NAME", "torneTec.PlatformObjects.RDV.Resources.RDVResources", "torneTec.PlatformBase")]
        [Visualization.PropertyGrid.DependencyInvokeBinding("PlatformConnectionState", ConnectionState.PmDCSConnectionState_Connected)]
        public string AliasNameInternal
        {
            // Does not query the device: it returns the placeholder in every case, which makes the
            // public AliasName an empty string.
            get
            {
				string aliasName = RDVResources.IDS_DEFAULT_VALUE;
            
                return aliasName;
            }
        }

		/// <summary>
		/// The BoardName
		/// </summary>
		[Visualization.HelpID(50348036)]
        [Visualization.PropertyGrid.LocalizableDisplayName("IDS_DISPLAY_NAME_BOARD_NAME", "torneTec.PlatformObjects.RDV.Resources.RDVResources", "torneTec.PlatformBase")]
        [LocalizableDescription("IDS_DESCRIPTION_BOARD_NAME", "torneTec.PlatformObjects.RDV.Resources.RDVResources", "torneTec.PlatformBase")]
        [Visualization.PropertyGrid.DependencyInvokeBinding("PlatformConnectionState", ConnectionState.PmDCSConnectionState_Connected)]
        public string BoardNameInternal
        {
            // Reads "BoardName" from the device. A false return, "-", an empty string or a missing
            // device all become the placeholder; example: the device reports "-", so this returns
            // the placeholder and BoardName returns "".
            get
            {
                object val;

                // read the value from device
                if (null != m_device)
                {
                    try
                    {
                        bool retVal = m_device.GetDevicePropertyValue("BoardName", out val);

                        // property read without any problems
                        if (retVal == true)
                        {
                            // A non-string value makes the cast throw, which the catch handles
                            // like any other read failure; a null value passes both tests and is
                            // returned as null.
                            if ("-" == (string)val || "" == (string)val)
                            {
                                val = RDVResources.IDS_DEFAULT_VALUE;
                            }
                        }
                        else
                        {
                            val = RDVResources.IDS_DEFAULT_VALUE;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Under automation the read failure goes to the caller. Interactively the
                        // grid shows the placeholder instead.
                        if (m_device.IsAutomated)
                        {
                            throw ex;
                        }
                        val = RDVResources.IDS_DEFAULT_VALUE;
                    }
                }
                else
                {
                    val = RDVResources.IDS_DEFAULT_VALUE;
                }

                return (string)val;
            }
        }

        /// <summary>
        /// The IP address
        /// </summary>
		[Visualization.HelpID(50348037)]
        [Visualization.PropertyGrid.LocalizableDisplayName("IDS_DISPLAY_NAME_IPADDRESS", "torneTec.PlatformObjects.RDV.Resources.RDVResources", "torneTec.PlatformBase")]
        [LocalizableDescription("IDS_DESCRIPTION_IPADDRESS", "torneTec.PlatformObjects.RDV.Resources.RDVResources", "torneTec.PlatformBase")]
        [Visualization.PropertyGrid.DependencyInvokeBinding("PlatformConnectionState", ConnectionState.PmDCSConnectionState_Connected)]
        public string IPAddressInternal
        {
            // Same read-and-substitute logic as BoardNameInternal, applied to the device's
            // "IPAddress" property.
            get
            {
                object val;

                // read the value from device
                if (null != m_device)
                {
                    try
                    {
                        bool retVal = m_device.GetDevicePropertyValue("IPAddress", out val);

                        // property read without any problems
                        if (retVal == true)
                        {
                            if ("-" == (string)val || "" == (string)val)
                            {
                                val = RDVResources.IDS_DEFAULT_VALUE;
                            }
                        }
                        else
                        {
                            val = RDVResources.IDS_DEFAULT_VALUE;
                        }


                    }
                    catch (Exception ex)
                    {
                        if (m_device.IsAutomated)
                        {
                            throw ex;
                        }
                        val = RDVResources.IDS_DEFAULT_VALUE;
                    }
                }
                else
                {
                    val = RDVResources.IDS_DEFAULT_VALUE;
                }

                return (string)val;
            }
        }

        /// <summary>
        /// The Aliasname
        /// </summary>
        [Browsable(false)]
        public string AliasName
        {
			// Maps the placeholder to "" so callers outside the grid see an empty alias rather
			// than the display text.
			get
			{
				string retVal = this.AliasNameInternal;
				if (RDVResources.IDS_DEFAULT_VALUE == retVal)
				{
					retVal = "";
				}
				return retVal;
			}
        }

        /// <summary>
        /// The BoardName
        /// </summary>
        [Browsable(false)]
        public string BoardName
        {
			// Maps the placeholder from BoardNameInternal to "", so a missing device, a failed
			// read and a "-" board name all give an empty string.
			get
			{
				string retVal = this.BoardNameInternal;
				if (RDVResources.IDS_DEFAULT_VALUE == retVal)
				{
					retVal = "";
				}
				return retVal;
            }
        }

        /// <summary>
        /// The IP address
        /// </summary>
        [Browsable(false)]
        public string IPAddress
        {
			// Same placeholder-to-empty mapping for the IP address.
			get
			{
				string retVal = this.IPAddressInternal;
				if (RDVResources.IDS_DEFAULT_VALUE == retVal)
				{
					retVal = "";
				}
				return retVal;
            }
        }

        /// <summary>
        /// The SerialNumber.
        /// </summary>
        [Browsable(false)]
        public string SerialNumber
        {
            // Returns the serial only when it parses as an int. Example: "12345" is returned
            // unchanged; "0" was already turned into the placeholder by SerialNumberInternal and
            // throws; "ab-12" or "99999999999" (beyond int range) fail TryParse and throw.
            get
            {
                string serial = this.SerialNumberInternal;
                string serialRet = "";
                // The parsed number is discarded; only whether parsing succeeded matters.
                int number = 0;

                if (RDVResources.IDS_DEFAULT_VALUE == serial)
                {
                    // serial number cannot be get because of some internal error
                    throw new COMException(CommonResources.IDS_EXCEPTION_PROPERTY_NOT_AVAILABLE);
                }

                // check if the serial is a numeric value, if not, it means that the serial number is actually the host name which is masked out on webunit connections
                if (int.TryParse(serial, out number) == true)
                {                    
                    serialRet = serial;
                    return serialRet;
                }
                else
                {
                    throw new COMException(CommonResources.IDS_EXCEPTION_PROPERTY_NOT_AVAILABLE);
                }
            }
            // Writes go to the device key "FilterIDSerialNumber", not the "SerialNumber" key the
            // getter reads. With no device the value is silently dropped.
            set
            {
                object val = value;

                if (null != m_device)
                {
                    // set the value to device
                    bool retValue = false;

                    try
                    {
                        // Runs first so the device can refuse the change before anything is
                        // written; the write follows only if this returns without throwing.
                        m_device.CheckDeviceStateDisconnected();

                        // if reached here, set the value
                        retValue = m_device.SetDevicePropertyValue("FilterIDSerialNumber", val);
                        // A false return is an error only under automation; interactively it is
                        // ignored and the grid is still refreshed.
                        if ((retValue == false) && m_device.IsAutomated)
                        {
                            throw new COMException(CommonResources.IDS_EXCEPTION_PROPERTY_NOT_AVAILABLE);
                        }

                        // Refreshes the grid row for SerialNumberInternal. An exception from a
                        // handler here lands in the catch below and is swallowed unless automated.
                        UpdateGridProperty("SerialNumberInternal");
                    }
                    catch (Exception ex)
                    {
                        if (m_device.IsAutomated)
                        {
                            throw ex;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The Serial Number
        /// </summary>
        [Visualization.HelpID(50348038)]
        [Visualization.PropertyGrid.LocalizableDisplayName("IDS_DISPLAY_NAME_SERIAL_NUMBER", "torneTec.PlatformObjects.RDV.Resources.RDVResources", "torneTec.PlatformBase")]
        [LocalizableDescription("IDS_DESCRIPTION_SERIAL_NUMBER", "torneTec.PlatformObjects.RDV.Resources.RDVResources", "torneTec.PlatformBase")]
        [Visualization.PropertyGrid.DependencyInvokeBinding("PlatformConnectionState", ConnectionState.PmDCSConnectionState_Connected)]
        public string SerialNumberInternal
        {
            // With no device the result is the placeholder. Otherwise the string is read from the
            // device's "SerialNumber" property, and a value of exactly "0" is replaced by the
            // placeholder.
            get
            {
                string SerialNumber = RDVResources.IDS_DEFAULT_VALUE;

                // CompareTo returns 0 only for an equal string, so only the whole value "0" is
                // replaced; "0123" passes through unchanged.
                const string invalidStartChar = "0";

                if (null != m_device)
                {

                    // if we are connected, read the value from device

                    SerialNumber = m_device.ReadStringDeviceProperty("SerialNumber");

                    // this means that we are IPv6 connection and the SerialNumber IS actually the hostname
                    if (SerialNumber.CompareTo(invalidStartChar) == 0)
                    {
                        SerialNumber = RDVResources.IDS_DEFAULT_VALUE;
                    }
                }
                return SerialNumber;
            }
        }

        /// <summary>
        /// The connection state of the platform board.
        /// </summary>
        [Browsable(false)]
        public ConnectionState PlatformConnectionState
        {
            // Defaults to Connected when there is no device or reading its state throws. This
            // property is named, together with the Connected value, in the DependencyInvokeBinding
            // attributes of the grid properties.
            get
            {
                ConnectionState state = ConnectionState.PmDCSConnectionState_Connected;

                try
                {
                    if (null != m_device)
                    {
                        state = m_device.ConnectionState;
                    }
                }
                catch (Exception)
                {
                }

                return state;
            }
        }

        /// <summary>
        /// Raises a single change notification. Unlike UpdateGUI it has no try/catch, so a throwing
        /// handler reaches the caller.
        /// </summary>
        public void UpdateGridProperty (string propertyName)
        {
            if (null != this.PropertyChanged)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region INotifyPropertyChanged members

        /// <summary>
        /// Raised by UpdateGUI and UpdateGridProperty only; the property getters never raise it on
        /// their own.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
    }

    #endregion
}
