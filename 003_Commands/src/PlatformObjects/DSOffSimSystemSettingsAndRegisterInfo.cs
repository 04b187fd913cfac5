/*
 * Two classes link a DSOffSimPlatform to the property grid and to COM automation.
 * DSOffSimSystemSettings reads and writes four simulation settings by passing named device
 * properties to GetDevicePropertyValue and SetDevicePropertyValue. Each accessor swallows
 * exceptions unless the device reports IsAutomated. A shared editable flag drives the grid's
 * read-only state through DependencyInvokeBinding, and setting that flag raises PropertyChanged
 * for the four bound settings. DSOffSimRegisterInfo gives COM clients the IPmVEOSRegisterInfo
 * members: each member either marshals itself through an STAInvoker or runs inside an
 * AutomationFlag(true) scope and forwards to the class or base member.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using torneTec.PlatformManagement.PlatformObjects;
using torneTec.PlatformManagement.DeviceModel;
using torneTec.Visualization.PropertyGrid;
using torneTec.PlatformObjects.RDV;
using torneTec.PlatformObjects.RDV.Resources;
using torneTec.PlatformManagement.Automation;
using torneTec.PlatformManagement.Serialization.Exceptions;
using torneTec.PlatformManagement.Foundation.Xml;
using torneTec.PlatformObjects;

namespace torneTec.PlatformObjects
{
    #region SystemSettings

    /// <summary>
    /// ExpandableObjectConverter lets a PropertyGrid show an instance as an expandable nested
    /// object, listing the public browsable properties below.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class DSOffSimSystemSettings : INotifyPropertyChanged
    {
        /// <summary>
        /// Every accessor goes through this device reference, including inside its catch blocks, so
        /// the device must be non-null for any property to work.
        /// </summary>
        public DSOffSimSystemSettings(DSOffSimPlatform device)
        {
            offSimDevice = device;
        }

        /// <summary>
        /// The resource keys supply the grid's label and tooltip. The four settings' SortOrder
        /// values work out to 16250 (stop time), 16350 (acceleration), 16500 (single step) and
        /// 16600 (this one). Editability is bound to SimulationSettingsEditable.
        /// </summary>
        [LocalizableDisplayName("IDS_DISPLAY_NAME_BREAK_AT_TIME",
            "torneTec.PlatformObjects.RDV.Resources.RDVResources",
            "torneTec.PlatformBase")]
        [LocalizableDescription("IDS_DESCRIPTION_BREAK_AT_TIME",
            "torneTec.PlatformObjects.RDV.Resources.RDVResources",
            "torneTec.PlatformBase")]
        [SortOrder((16*1000+0)+600)]
        [DependencyInvokeBinding("SimulationSettingsEditable", true)]
        public string BreakAtTime
        {
            get
            {
                // If the device reports a failed read, the getter returns the empty string rather
                // than "Infinity".
                object propValue = null;
                bool ret = false;
                string breakAtTime = "";
                try
                {
                    ret = offSimDevice.GetDevicePropertyValue("SimulationBreakTime", out propValue);
                    if (ret == true)
                    {
                        if (ret == true)
                        {
                            // The direct cast requires the device to hand back a string; any other
                            // type raises InvalidCastException, which the catch below handles.
                            // Parsing uses the current culture, and an unparsable or negative
                            // value is shown as "Infinity": "-1" becomes "Infinity", while "12.5"
                            // is returned unchanged.
                            breakAtTime = (string)propValue;
                            double time = 0.0;
                            bool tryDouble = System.Double.TryParse(breakAtTime, out time);
                            if (tryDouble == false || time < 0)
                            {
                                breakAtTime = "Infinity";
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // Interactive callers get the default value and no error. Automated callers
                    // get the exception, so scripts can detect a failed read.
                    if (offSimDevice.IsAutomated == true)
                    {
                        throw e;
                    }
                }
                return breakAtTime;
            }
            set
            {
                // The value is normalized the same way as in the getter, so the device only
                // receives a non-negative numeric string or "Infinity". A null value fails
                // TryParse and is stored as "Infinity". A valid string is passed on exactly as
                // typed, not reformatted.
                object newValue = value;
                try
                {
                    string strValue = newValue as string;
                    double time = 0.0;
                    bool tryDouble = System.Double.TryParse(strValue, out time);
                    if (tryDouble == false || time < 0)
                    {
                        newValue = "Infinity";
                    }

                    offSimDevice.SetDevicePropertyValue("SimulationBreakTime", newValue);
                }
                catch (Exception e)
                {
                    if (offSimDevice.IsAutomated == true)
                    {
                        throw e;
                    }
                }
            }
        }

        [LocalizableDisplayName("IDS_DISPLAY_NAME_ACC_FACTOR",
            "torneTec.PlatformObjects.RDV.Resources.RDVResources",
            "torneTec.PlatformBase")]
        [LocalizableDescription("IDS_DESCRIPTION_ACC_FACTOR",
            "torneTec.PlatformObjects.RDV.Resources.RDVResources",
            "torneTec.PlatformBase")]
        [SortOrder((16*1000+0)+350)]
        [DependencyInvokeBinding("AccelerationFactorEditable", true)]
        public double RealtimeAccelerationFactor
        {
            get
            {
                object propValue = null;
                bool ret = false;
                // A failed read yields 0.0, which the grid cannot tell apart from a real factor of
                // zero.
                double accelerationFactor = 0.0;

                try
                {
                    ret = offSimDevice.GetDevicePropertyValue("RealtimeAccelerationFactor", out propValue);
                    if (ret == true)
                    {
                        // Unboxing requires the boxed object to be exactly a double. A boxed float
                        // or int throws InvalidCastException, and the catch below handles it.
                        accelerationFactor = (double)propValue;
                    }
                }
                catch (Exception e)
                {
                    if (offSimDevice.IsAutomated == true)
                    {
                        throw e;
                    }
                }
                return accelerationFactor;
            }
            set
            {
                double fValue = value;

                // Negative input is dropped silently, with no exception even in automation. NaN
                // also fails this comparison and is ignored, while 0 is accepted.
                if (fValue >= 0)
                {
                    object newValue = fValue;
                    try
                    {
                        offSimDevice.SetDevicePropertyValue("RealtimeAccelerationFactor", newValue);
                    }
                    catch (Exception e)
                    {
                        if (offSimDevice.IsAutomated == true)
                        {
                            throw e;
                        }
                    }
                }
            }
        }

        [LocalizableDisplayName("IDS_DISPLAY_NAME_SIM_DURATION",
            "torneTec.PlatformObjects.RDV.Resources.RDVResources",
            "torneTec.PlatformBase")]
        [LocalizableDescription("IDS_DESCRIPTION_SIM_DURATION",
            "torneTec.PlatformObjects.RDV.Resources.RDVResources",
            "torneTec.PlatformBase")]
        [SortOrder((16*1000+0)+250)]
        [DependencyInvokeBinding("SimulationSettingsEditable", true)]
        public string SimulationStopTime
        {
            get
            {
                object propValue = null;
                bool ret = false;
                // As with BreakAtTime, a failed read returns the empty string.
                string duration = "";

                try
                {
                    ret = offSimDevice.GetDevicePropertyValue("SimulationStopTime", out propValue);
                    if (ret == true)
                    {
                        // A non-string value throws and is caught. An unparsable or negative
                        // duration such as "abc" or "-5" is reported as "Infinity", meaning no
                        // stop time.
                        duration = (string)propValue;
                        double time = 0.0;
                        bool tryDouble = System.Double.TryParse(duration, out time);
                        if (tryDouble == false || time < 0)
                        {
                            duration = "Infinity";
                        }
                    }
                }
                catch (Exception e)
                {
                    if (offSimDevice.IsAutomated == true)
                    {
                        throw e;
                    }
                }
                return duration;
            }
            set
            {
                object newValue = value;
                try
                {
                    // The same normalization as the getter: a null, unparsable or negative string
                    // is stored as "Infinity", and any valid number string is stored as given.
                    string strValue = newValue as string;
                    double time = 0.0;
                    bool tryDouble = System.Double.TryParse(strValue, out time);
                    if (tryDouble == false || time < 0)
                    {
                        newValue = "Infinity";
                    }
                    offSimDevice.SetDevicePropertyValue("SimulationStopTime", newValue);
                }
                catch (Exception e)
                {
                    if (offSimDevice.IsAutomated == true)
                    {
                        throw e;
                    }
                }
            }
        }

        [LocalizableDisplayName("IDS_DISPLAY_NAME_SINGLE_STEP_TIME",
            "torneTec.PlatformObjects.RDV.Resources.RDVResources",
            "torneTec.PlatformBase")]
        [LocalizableDescription("IDS_DESCRIPTION_SINGLE_STEP_TIME",
            "torneTec.PlatformObjects.RDV.Resources.RDVResources",
            "torneTec.PlatformBase")]
        [SortOrder((16*1000+0)+500)]
        [DependencyInvokeBinding("SimulationSettingsEditable", true)]
        public double SingleStepTime
        {
            get
            {
                object propValue = null;
                bool ret = false;
                // A failed read returns 0.0.
                double singleStepTime = 0.0;
                try
                {
                    ret = offSimDevice.GetDevicePropertyValue("SingleStepTime", out propValue);
                    if (ret == true)
                    {
                        // As with the acceleration factor, only a boxed double unboxes; other
                        // numeric types throw and are caught.
                        singleStepTime = (double)propValue;
                    }
                }
                catch (Exception e)
                {
                    if (offSimDevice.IsAutomated == true)
                    {
                        throw e;
                    }
                }
                return singleStepTime;
            }
            set
            {
                double fValue = value;

                // Negative and NaN step times are ignored without feedback. Zero and positive
                // values reach the device.
                if (fValue >= 0)
                {
                    object newValue = fValue;

                    try
                    {
                        offSimDevice.SetDevicePropertyValue("SingleStepTime", newValue);
                    }
                    catch (Exception e)
                    {
                        if (offSimDevice.IsAutomated == true)
                        {
                            throw e;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads a device property and normalizes it for display. The strings "-" and "" become the
        /// localized default text. A failed read, or a caught exception outside automation, also
        /// yields that text. The returned flag is the device's own success result, so a caller can
        /// tell a real value from the substituted default.
        /// </summary>
        private bool GetPropertyValueFromDevice(
            string propName,
            out object propValue)
        {
            object iPropValue = null;
            bool ret = false;
            try
            {
                ret = offSimDevice.GetDevicePropertyValue(propName, out iPropValue);
                if (ret == true)
                {
                    if (iPropValue.GetType() == typeof(String))
                    {
                        if ("-" == (String)iPropValue || "" == (String)iPropValue)
                        {
                            iPropValue = RDVResources.IDS_DEFAULT_VALUE;
                        }
                    }

                    if (iPropValue.GetType() == typeof(Boolean))
                    {
                        if (-1 == Convert.ToInt32(iPropValue))
                        {
                            iPropValue = true;
                        }
                        else if (0 == Convert.ToInt32(iPropValue))
                        {
                            iPropValue = false;
                        }
                    }
                }
                else
                {
                    // A failed read still produces a displayable value instead of null.
                    iPropValue = RDVResources.IDS_DEFAULT_VALUE;
                }
            }
            catch (Exception e)
            {
                if (offSimDevice.IsAutomated == true)
                {
                    throw e;
                }
                else
                {
                    iPropValue = RDVResources.IDS_DEFAULT_VALUE;
                }
            }
            propValue = iPropValue;
            return ret;
        }


        /// <summary>
        /// Hidden from the grid. Setting it raises PropertyChanged for the four dependent settings
        /// so the grid re-evaluates their read-only state. The events fire even when the new value
        /// equals the old one.
        /// </summary>
        [Browsable(false)]
        public bool SimulationSettingsEditable
        {
            get
            {
                return this.simSettingsEditable;
            }
            set
            {
                this.simSettingsEditable = value;
                UpdateGridProperty("SingleStepTime");
                UpdateGridProperty("RealtimeAccelerationFactor");
                UpdateGridProperty("SimulationStopTime");
                UpdateGridProperty("BreakAtTime");
            }
        }

        /// <summary>
        /// Hidden from the grid and read-only. It always returns the same value as
        /// SimulationSettingsEditable, and RealtimeAccelerationFactor's DependencyInvokeBinding
        /// refers to it.
        /// </summary>
        [Browsable(false)]
        public bool AccelerationFactorEditable
        {
            get
            {
                bool editable = false;
                if (SimulationSettingsEditable == true)
                {
                    editable = true;
                }
                else
                {
                    editable = false;
                }
                return editable;
            }
        }

        /// <summary>
        /// Hidden and read-only. It always returns the same value as SimulationSettingsEditable.
        /// </summary>
        [Browsable(false)]
        public bool SimulationDurationEditable
        {
            get
            {
                bool editable = false;
                if (SimulationSettingsEditable == true)
                {
                    editable = true;
                }
                else
                {
                    editable = false;
                }
                return editable;
            }
        }

        /// <summary>
        /// Raises PropertyChanged for the given name; it does nothing when there are no
        /// subscribers. It is public, so other code can force a grid refresh of a single property.
        /// </summary>
        public void UpdateGridProperty(string propertyName)
        {
            if (null != PropertyChanged)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Starts true, so all four settings are editable until this is set to false.
        /// </summary>
        private bool simSettingsEditable = true;
        /// <summary>
        /// Set once by the constructor and never reassigned in the shown code.
        /// </summary>
        private DSOffSimPlatform offSimDevice;
    }
    #endregion

    #region RegisterInfo

    /// <summary>
    /// COM clients get a late-bound dispatch interface, with IPmVEOSRegisterInfo as the default, so
    /// the explicit members below are what automation reaches.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    [ComVisible(true)]
    [ComDefaultInterface(typeof(IPmVEOSRegisterInfo))]
    public class DSOffSimRegisterInfo : RegisterInfoBase, IPmVEOSRegisterInfo
    {
        /// <summary>
        /// One invoker per instance. Its InvokeRequired result decides whether each interface
        /// member runs directly or is handed to Call.
        /// </summary>
        private torneTec.Common.Automation.STAInvoker m_STAInvoker = new torneTec.Common.Automation.STAInvoker();

        #region IPmVEOSRegisterInfo Members

        /// <summary>
        /// Every interface member follows one pattern. When InvokeRequired is true, a delegate
        /// calling this same interface member is passed to the invoker, so the work ends up in the
        /// direct branch wherever Call runs it. Otherwise the class member is used inside an
        /// AutomationFlag(true) scope.
        /// </summary>
        string IPmVEOSRegisterInfo.BoardName
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    torneTec.Common.Automation.STAInvoker.STACallWrapper<string> wrapper = new torneTec.Common.Automation.STAInvoker.STACallWrapper<string>(
                        delegate()
                        {
                            return ((IPmVEOSRegisterInfo)(this)).BoardName;
                        });
                    // The invoker's result is returned as-is, and the direct branch below is
                    // skipped on this call.
                    return m_STAInvoker.Call<string>(wrapper);
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    // This reads the class's own BoardName, not the explicit interface member, so
                    // there is no recursion. The AutomationFlag is disposed when the return leaves
                    // the using block.
                    return this.BoardName;
                }
            }
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    torneTec.Common.Automation.STAInvoker.STACallWrapperVoid<string> wrapper = new torneTec.Common.Automation.STAInvoker.STACallWrapperVoid<string>(
                        delegate(string p_newValue)
                        {
                            ((IPmVEOSRegisterInfo)(this)).BoardName = p_newValue;
                        });
                    // The new value is passed to Call as the delegate's argument rather than
                    // captured in a closure. The return stops the assignment from also running on
                    // the calling thread.
                    m_STAInvoker.Call<string>(wrapper, value);
                    return;
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    // Runs only when no marshaling is needed, with the automation flag active for
                    // the duration of the assignment.
                    this.BoardName = value;
                }
            }
        }

        string IPmVEOSRegisterInfo.AliasName
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    torneTec.Common.Automation.STAInvoker.STACallWrapper<string> wrapper = new torneTec.Common.Automation.STAInvoker.STACallWrapper<string>(
                        delegate()
                        {
                            return ((IPmVEOSRegisterInfo)(this)).AliasName;
                        });
                    // Same marshaling pattern as BoardName, with the result coming from the
                    // invoker.
                    return m_STAInvoker.Call<string>(wrapper);
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    return this.AliasName;
                }
            }
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    torneTec.Common.Automation.STAInvoker.STACallWrapperVoid<string> wrapper = new torneTec.Common.Automation.STAInvoker.STACallWrapperVoid<string>(
                        delegate(string p_newValue)
                        {
                            ((IPmVEOSRegisterInfo)(this)).AliasName = p_newValue;
                        });
                    // The explicit return keeps the alias from being set a second time on the
                    // calling thread.
                    m_STAInvoker.Call<string>(wrapper, value);
                    return;
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    this.AliasName = value;
                }
            }
        }

        string IPmVEOSRegisterInfo.NetClient
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    torneTec.Common.Automation.STAInvoker.STACallWrapper<string> wrapper = new torneTec.Common.Automation.STAInvoker.STACallWrapper<string>(
                        delegate()
                        {
                            return ((IPmVEOSRegisterInfo)(this)).NetClient;
                        });
                    return m_STAInvoker.Call<string>(wrapper);
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    // The base class member is named explicitly here, while BoardName and
                    // AliasName go through this.
                    return base.NetClient;
                }
            }
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    torneTec.Common.Automation.STAInvoker.STACallWrapperVoid<string> wrapper = new torneTec.Common.Automation.STAInvoker.STACallWrapperVoid<string>(
                        delegate(string p_newValue)
                        {
                            ((IPmVEOSRegisterInfo)(this)).NetClient = p_newValue;
                        });
                    m_STAInvoker.Call<string>(wrapper, value);
                    return;
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    // Writes through to the base class inside the automation scope.
                    base.NetClient = value;
                }
            }
        }

        /// <summary>
        /// Read-only for COM clients, with no setter to marshal.
        /// </summary>
        PlatformType IPmVEOSRegisterInfo.Type
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    torneTec.Common.Automation.STAInvoker.STACallWrapper<PlatformType> wrapper = new torneTec.Common.Automation.STAInvoker.STACallWrapper<PlatformType>(
                        delegate()
                        {
                            return ((IPmVEOSRegisterInfo)(this)).Type;
                        });
                    return m_STAInvoker.Call<PlatformType>(wrapper);
                }
                using (new torneTec.Common.Automation.AutomationFlag(true))
                {
                    // this.Type resolves to the override below, so COM clients always get
                    // PlatformType.DSOffSim.
                    return this.Type;
                }
            }
        }

        #endregion

        /// <summary>
        /// The fixed platform type for this register info, independent of any device state.
        /// </summary>
        public override PlatformType Type
        {
            get
            {
                return PlatformType.DSOffSim;
            }
        }

        /// <summary>
        /// This platform always reports a virtual connection rather than a physical interface.
        /// </summary>
        public override InterfaceConnectionType ConnectionType
        {
            get
            {
                return InterfaceConnectionType.VirtualConnection;
            }
        }

        /// <summary>
        /// Always 0, because a virtual connection has no port address to configure.
        /// </summary>
        public override Int32 PortAddress
        {
            get
            {
                return 0;
            }
        }
    }
    #endregion
}
