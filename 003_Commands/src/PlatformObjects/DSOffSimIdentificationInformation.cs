/*
 * Exposes a DSOffSimPlatform device's identification data (board type, board name, IP address,
 * serial identifier, MAC address) to both a property grid and COM automation clients. Most values
 * pass through three layers. An explicit interface getter hands the call to the STA invoker when
 * needed and reads under an AutomationFlag scope. A public getter requires a connected device and
 * turns the resource placeholder into a COMException. An "Internal" getter reads the raw device
 * property and maps empty, "0" or "-" to that placeholder. The grid-facing attributes sit mostly
 * on the Internal getters, and UpdateGUI raises PropertyChanged so bound views re-read the values.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using torneTec.PlatformManagement.Automation;
using torneTec.Common.Automation;
using torneTec.Visualization;
using torneTec.Visualization.PropertyGrid;
using torneTec.PlatformObjects.Common.Resources;
using torneTec.PlatformObjects.RDV.Resources;

namespace torneTec.PlatformObjects
{
    /// <summary>
    /// Identification information for RDV platform
    /// </summary>
    
    [TypeConverter(typeof(ExpandableObjectConverter))]
    [ComVisible(true)]
    [ComDefaultInterface(typeof(IPmVEOSIdentificationInformation))]
    public class DSOffSimIdentificationInformation : IPmVEOSIdentificationInformation, INotifyPropertyChanged
    {
        #region private fields
        /// <summary>
        /// device reference
        /// </summary>
        private DSOffSimPlatform m_device;

        /// <summary>
        /// invoker for automation calls
        /// </summary>
        private STAInvoker m_STAInvoker = new STAInvoker();
        #endregion
        #region ctor
        /// <summary>
        /// init
        /// </summary>
        public DSOffSimIdentificationInformation(DSOffSimPlatform device)
        {
            // The Internal getters check this reference for null and fall back to the placeholder,
            // so a null device yields placeholders there rather than a read.
            m_device = device;
        }
        #endregion
        #region public methods
        /// <summary>
        /// Manual update for gui
        /// </summary>
        public void UpdateGUI()
        {
            // Any exception thrown by a subscriber is swallowed here; a handler that throws on
            // "BoardName" also prevents the later names in the sequence from being raised.
            try
            {
                // With no subscribers the event field is null, so nothing is raised.
                if (PropertyChanged != null)
                {
                    // These strings must match the public property names exactly; renaming a
                    // property without updating its string leaves bound views showing stale
                    // values.
                    PropertyChanged(this, new PropertyChangedEventArgs("BoardName"));
                    PropertyChanged(this, new PropertyChangedEventArgs("BoardType"));
                    PropertyChanged(this, new PropertyChangedEventArgs("IPAddress"));
                    PropertyChanged(this, new PropertyChangedEventArgs("Identifier"));
                    PropertyChanged(this, new PropertyChangedEventArgs("MACAddress"));
                }
            }
            catch (Exception)
            {
            }
        }
		#endregion
		
        #region implemented IPmVEOSIdentificationInformation
        #region Property BoardType
        string IPmVEOSIdentificationInformation.BoardType
        {
            get
            {
                // When the caller is not on the invoker's thread, the read is re-dispatched rather
                // than touching the device from the current thread.
                if (m_STAInvoker.InvokeRequired)
                {
                    // The delegate is bound by name to this same explicit getter, so the fully
                    // qualified string must match the interface's namespace and property; a
                    // mismatch makes CreateDelegate throw ArgumentException at runtime.
                    STAInvoker.STACallWrapper<string> method = (STAInvoker.STACallWrapper<string>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<string>), this, "torneTec.PlatformManagement.Automation.IPmVEOSIdentificationInformation.get_BoardType");
                    // The invoker runs the bound getter, which re-enters this property on the
                    // invoker's side, and its result or exception comes back to the caller.
                    return m_STAInvoker.Call<string>(method);
                }
                else
                {
                    // The flag's lifetime is limited by the using block, so it is disposed once
                    // the public getter returns or throws.
                    using (new AutomationFlag(true))
                        return BoardType;
                }
            }
        }
        /// <summary>
        /// BoardType of the device
        /// </summary>
        [Browsable(false)]
        public string BoardType
        {
            get
            {
                // Reading while not connected goes straight to the "not readable while
                // disconnected" exception, and the device is never queried.
                ConnectionState connectionState = m_device.ConnectionState;
                if (connectionState == ConnectionState.Connected)
                {
                    string boardType = BoardTypeInternal;
                  
                    // String == compares by value, so any read that the Internal getter normalised
                    // to the placeholder, such as a device value of "0", surfaces to automation as
                    // "property not available".
                    if (RDVResources.IDS_DEFAULT_VALUE == boardType)
                        throw new COMException(CommonResources.IDS_EXCEPTION_PROPERTY_NOT_AVAILABLE);
                    return boardType;
                }
                throw new COMException(CommonResources.IDS_EXCEPT_PROP_NOT_READABLE_WHILE_DISCONNECTED);
            }
        }

        /// <summary>
        /// BoardType of the device
        /// </summary>
        [LocalizableDisplayName("IDS_DISPLAY_NAME_BOARD_TYPE", "torneTec.PlatformObjects.RDV.Resources.RDVResources", "torneTec.PlatformBase")]
        [SortOrder(14230)]
        [LocalizableDescription("IDS_DESCRIPTION_BOARD_TYPE", "torneTec.PlatformObjects.RDV.Resources.RDVResources", "torneTec.PlatformBase")]
        [HelpID(50348046)]
        public string BoardTypeInternal
        {
            get
            {
                // Starts from the placeholder, so a null device falls through to it unchanged.
                string returnValue = RDVResources.IDS_DEFAULT_VALUE;
                string defaultVal = "0";
                
                if(null != m_device)
                {            
                    // The board type is read from the device property named "MotherBoardType".
                    returnValue = m_device.ReadStringDeviceProperty("MotherBoardType");
                }
                
                // A reported "0" means no value. For example, "0" becomes the placeholder, and the
                // public BoardType then throws instead of returning "0".
                if(returnValue.CompareTo(defaultVal) == 0)
                {
                    returnValue = RDVResources.IDS_DEFAULT_VALUE;
                }
                return returnValue;
            }
        }
        #endregion

        #region Property BoardName
        /// <summary>
        /// Same dispatch pattern as BoardType, bound to get_BoardName.
        /// </summary>
        string IPmVEOSIdentificationInformation.BoardName
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<string> method = (STAInvoker.STACallWrapper<string>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<string>), this, "torneTec.PlatformManagement.Automation.IPmVEOSIdentificationInformation.get_BoardName");
                    return m_STAInvoker.Call<string>(method);
                }
                else
                {
                    using (new AutomationFlag(true))
                        return BoardName;
                }
            }
        }
        /// <summary>
        /// BoardName of the device
        /// </summary>
        [Browsable(false)]
        public string BoardName
        {
            get
            {
                // Same connection gate as BoardType: disconnected reads throw before
                // BoardNameInternal is consulted.
                ConnectionState connectionState = m_device.ConnectionState;
                if (connectionState == ConnectionState.Connected)
                {
                    string boardName = BoardNameInternal;
                    
                    if (RDVResources.IDS_DEFAULT_VALUE == boardName)
                        throw new COMException(CommonResources.IDS_EXCEPTION_PROPERTY_NOT_AVAILABLE);
                    return boardName;
                }
                throw new COMException(CommonResources.IDS_EXCEPT_PROP_NOT_READABLE_WHILE_DISCONNECTED);
            }
        }

        /// <summary>
        /// BoardName of the device
        /// </summary>
        [LocalizableDisplayName("IDS_DISPLAY_NAME_BOARD_NAME", "torneTec.PlatformObjects.RDV.Resources.RDVResources", "torneTec.PlatformBase")]
        [SortOrder(14220)]
        [LocalizableDescription("IDS_DESCRIPTION_BOARD_NAME", "torneTec.PlatformObjects.RDV.Resources.RDVResources", "torneTec.PlatformBase")]
        [HelpID(50348045)]
        public string BoardNameInternal
        {
            get
            {
                object returnValue;
                if (null != m_device)
                {
                    try
                    {
                        // Unlike the string reader used for board type, this call reports success
                        // separately; a false result means no value and is mapped to the
                        // placeholder below.
                        bool success = m_device.GetDevicePropertyValue("BoardName", out returnValue);
                        if (success)
                        {
                            // Both "-" and an empty string count as no value. A non-string result
                            // makes the cast throw InvalidCastException, which the catch below
                            // handles.
                            if ("-" == (string)returnValue || "" == (string)returnValue)
                            {
                                returnValue = RDVResources.IDS_DEFAULT_VALUE;
                            }
                        }
                        else
                        {
                            returnValue = RDVResources.IDS_DEFAULT_VALUE;
                        }
                    }
                    catch (Exception exception)
                    {                        
                        //if device is automated, don't swallow exception
                        if (m_device.IsAutomated)
                        {
                            throw exception;
                        }
                        returnValue = RDVResources.IDS_DEFAULT_VALUE;
                    }
                }
                else
                {
                    returnValue = RDVResources.IDS_DEFAULT_VALUE;
                }
                // Every path above leaves a string in returnValue: the device's text or the
                // placeholder.
                return (string)returnValue;
            }
        }
		#endregion
        #region Property IPAddress
        /// <summary>
        /// Same dispatch pattern as BoardType, bound to get_IPAddress.
        /// </summary>
        string IPmVEOSIdentificationInformation.IPAddress
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<string> method = (STAInvoker.STACallWrapper<string>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<string>), this, "torneTec.PlatformManagement.Automation.IPmVEOSIdentificationInformation.get_IPAddress");
                    return m_STAInvoker.Call<string>(method);
                }
                else
                {
                    using (new AutomationFlag(true))
                        return IPAddress;
                }
            }
        }
        /// <summary>
        /// IPAddress of the device
        /// </summary>
        [Browsable(false)]
        public string IPAddress
        {
            get
            {
                // Same connection gate as the other public getters.
                ConnectionState connectionState = m_device.ConnectionState;
                if (connectionState == ConnectionState.Connected)
                {
                    // The text is returned as read from the device, apart from the placeholder
                    // mapping.
                    string ipAddress = IPAddressInternal;

                    if (RDVResources.IDS_DEFAULT_VALUE == ipAddress)
                        throw new COMException(CommonResources.IDS_EXCEPTION_PROPERTY_NOT_AVAILABLE);
                    return ipAddress;
                }
                throw new COMException(CommonResources.IDS_EXCEPT_PROP_NOT_READABLE_WHILE_DISCONNECTED);
            }
        }

        /// <summary>
        /// IPAddress of the device
        /// </summary>
        [LocalizableDisplayName("IDS_DISPLAY_NAME_IPADDRESS", "torneTec.PlatformObjects.RDV.Resources.RDVResources", "torneTec.PlatformBase")]
        [SortOrder(14210)]
        [LocalizableDescription("IDS_DESCRIPTION_IPADDRESS", "torneTec.PlatformObjects.RDV.Resources.RDVResources", "torneTec.PlatformBase")]
        [HelpID(50348047)]
        public string IPAddressInternal
        {
            get
            {
                object returnValue;
                if (null != m_device)
                {
                    try
                    {
                        // Reads the "IPAddress" device property with the same success, "-" and
                        // empty handling as BoardNameInternal.
                        bool success = m_device.GetDevicePropertyValue("IPAddress", out returnValue);
                        if (success)
                        {
                            if ("-" == (string)returnValue || "" == (string)returnValue)
                            {
                                returnValue = RDVResources.IDS_DEFAULT_VALUE;
                            }
                        }
                        else
                        {
                            returnValue = RDVResources.IDS_DEFAULT_VALUE;
                        }
                    }
                    catch (Exception exception)
                    {
                        //if device is automated, don't swallow exception
                        if (m_device.IsAutomated)
                        {
                            throw exception;
                        }
                        returnValue = RDVResources.IDS_DEFAULT_VALUE;
                    }
                }
                else
                {
                    returnValue = RDVResources.IDS_DEFAULT_VALUE;
                }
                return (string)returnValue;
            }
        }
		#endregion

        #region Property Identifier
        /// <summary>
        /// The int-typed wrapper uses STACallWrapper&lt;int&gt;, so the delegate type and the Call
        /// type argument must both match the property's int type.
        /// </summary>
        int IPmVEOSIdentificationInformation.Identifier
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<int> method = (STAInvoker.STACallWrapper<int>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<int>), this, "torneTec.PlatformManagement.Automation.IPmVEOSIdentificationInformation.get_Identifier");
                    return m_STAInvoker.Call<int>(method);
                }
                else
                {
                    using (new AutomationFlag(true))
                        return Identifier;
                }
            }
        }
        /// <value>Identifier of the device</value>
        [Browsable(false)]
        public int Identifier
        {
            get
            {
                ConnectionState connectionState = m_device.ConnectionState;
                if (connectionState == ConnectionState.Connected)
                {
                    // The serial arrives as text and is converted to a number below.
                    string identifier= IdentifierInternal;                   

                    if (RDVResources.IDS_DEFAULT_VALUE == identifier)
                        throw new COMException(CommonResources.IDS_EXCEPTION_PROPERTY_NOT_AVAILABLE);
                    // The serial is parsed as unsigned and then cast to int, which is unchecked by
                    // default. For example, "3000000000" becomes -1294967296. Text such as "AB12"
                    // or "-5" fails the parse and raises the wrong-serial-format exception.
                    uint returnValue = 0;
                    if (UInt32.TryParse(identifier, out returnValue))
                    {
                        return (int)returnValue;
                    }
                    throw new COMException(RDVResources.IDS_EXCEPTION_WRONG_SERIAL_NUMBER_FORMAT);
                }
                // Disconnected reads throw here, the same as the other public getters.
                throw new COMException(CommonResources.IDS_EXCEPT_PROP_NOT_READABLE_WHILE_DISCONNECTED);
            }
        }

        /// <summary>
        /// Identifier of the device
        /// </summary>
        [LocalizableDisplayName("IDS_DISPLAY_NAME_SERIAL_NUMBER", "torneTec.PlatformObjects.RDV.Resources.RDVResources", "torneTec.PlatformBase")]
        [Browsable(false)]
        [LocalizableDescription("IDS_DESCRIPTION_SERIAL_NUMBER", "torneTec.PlatformObjects.RDV.Resources.RDVResources", "torneTec.PlatformBase")]
        [HelpID(50348048)]
        public string IdentifierInternal
        {
            get
            {
                // This property is hidden from the grid, so it is reached only through Identifier,
                // which needs the serial as text before parsing.
                string returnValue = RDVResources.IDS_DEFAULT_VALUE;
                string defaultVal = "0";
                if(null != m_device)
                {  
                    //access the serial number of the device
                    returnValue = m_device.ReadStringDeviceProperty("SerialNumber");
                    // A reported "0" is treated as no serial and becomes the placeholder, which
                    // Identifier turns into "property not available".
                    if(returnValue.CompareTo(defaultVal) == 0)
                    {
                        returnValue = RDVResources.IDS_DEFAULT_VALUE;
                    }
                }
                
                return returnValue;
            }
        }
		#endregion

        #region Property MotherboardType
        /// <summary>
        /// Type of the motherboard
        /// </summary>
        [Browsable(false)]
        public string MotherboardTypeInternal
        {
            get
            {
                string returnValue = RDVResources.IDS_DEFAULT_VALUE;

                return returnValue;
            }
        }
		#endregion

        #region Property MotherboardSerial
        /// <summary>
        /// Serial of the motherboard
        /// </summary>
        [Browsable(false)]
        public string MotherboardSerialInternal
        {
            get
            {
                string returnValue = RDVResources.IDS_DEFAULT_VALUE;

                return returnValue;
            }
        }
		#endregion
        
        #region Property MACAddresses
       
        #region Property MACAddress
        /// <summary>
        /// MacAddress of the device
        /// </summary>
        [Browsable(false)]
        public string MACAddress
        {
            get
            {
                // MACAddress is raised by UpdateGUI and gated on connection like the others, but
                // it has no explicit interface wrapper here, so it is read directly without STA
                // dispatch or an AutomationFlag.
                ConnectionState connectionState = m_device.ConnectionState;
                if (connectionState == ConnectionState.Connected)
                {
                    // MACAddressInternal maps "0" to the placeholder before this comparison.
                    string macAddress = MACAddressInternal;

                    if (RDVResources.IDS_DEFAULT_VALUE == macAddress)
                        throw new COMException(CommonResources.IDS_EXCEPTION_PROPERTY_NOT_AVAILABLE); ;
                    return macAddress;
                }
                throw new COMException(CommonResources.IDS_EXCEPT_PROP_NOT_READABLE_WHILE_DISCONNECTED);
            }
        }

        /// <summary>
        /// MacAddress of the device
        /// </summary>
        [LocalizableDisplayName("IDS_DISPLAY_NAME_MACADDRESS", "torneTec.PlatformObjects.RDV.Resources.RDVResources", "torneTec.PlatformBase")]
        [Browsable(true)]
        [LocalizableDescription("IDS_DESCRIPTION_MACADDRESS", "torneTec.PlatformObjects.RDV.Resources.RDVResources", "torneTec.PlatformBase")]
        public string MACAddressInternal
        {
            // Unlike the other Internal getters, this one is marked Browsable(true) explicitly,
            // with a display name but no SortOrder or HelpID.
            get
            {
                string returnValue = RDVResources.IDS_DEFAULT_VALUE;
                string defaultVal = "0";
                if (null != m_device)
                {
                    // The "MACAddress" device property is read as text and not reformatted.
                    returnValue = m_device.ReadStringDeviceProperty("MACAddress");
                }
                // The "0" check runs whether or not a device is present; with a null device the
                // placeholder is compared and kept.
                if(returnValue.CompareTo(defaultVal) == 0)
                {
                    returnValue = RDVResources.IDS_DEFAULT_VALUE;
                }
                return returnValue;
            }
        }
        #endregion
        #endregion
        #region public event
        /// <summary>
        /// None of these properties has a setter, so this event fires only when UpdateGUI is
        /// called.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion
        #endregion
    }
}
