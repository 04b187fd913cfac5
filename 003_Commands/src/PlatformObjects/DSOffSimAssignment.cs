/*
 * Exposes a hardware assignment to COM automation through IPmVEOSAssignment, whose members are
 * implemented explicitly and forward to the same-named members of this class. Each interface
 * member first asks the per-instance STAInvoker whether a thread switch is needed and, if so,
 * issues the same interface call again through it; otherwise it runs the forwarded call inside an
 * AutomationFlag(true) scope. Interface setters also read an AppDomain-wide entry that can forbid
 * configuration and supply the exception message. The overrides further down only change
 * property-grid visibility or attributes, and the MAC address and alias members hold no value.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.InteropServices;

using torneTec.Common.Automation;
using torneTec.PlatformManagement;
using torneTec.PlatformManagement.Automation;

using torneTec.Visualization;
using torneTec.Visualization.PropertyGrid;

namespace torneTec.PlatformObjects
{
    #region class DSOffSimAssignment

    /// <summary>
    /// This class represents a hardware access
    /// </summary>
    [ComVisible(true)]
    [TypeConverter(typeof (ExpandableObjectConverter))]
    [ComDefaultInterface(typeof(IPmVEOSAssignment))]
    public class DSOffSimAssignment : RDV.AssignmentBase, IPmVEOSAssignment
    {
        #region private members

        /// <summary>
        /// The STAInvoker
        /// </summary>
        private STAInvoker m_STAInvoker = new STAInvoker();

        #endregion

        #region IPmVEOSAssignment members

        /// <summary>
        /// Automation-facing board name: the getter returns the class's BoardName and the setter
        /// writes it, each either marshalled through m_STAInvoker or run directly under an
        /// AutomationFlag.
        /// </summary>
        string IPmVEOSAssignment.BoardName
        {
            get
            {
                // When the invoker reports a thread switch is needed, the lambda calls this same
                // interface member again so that the call repeats on the invoker's thread, and its
                // result is handed back to the caller.
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<String> wrapper = new STAInvoker.STACallWrapper<String>(() => ((IPmVEOSAssignment)this).BoardName);
                    return m_STAInvoker.Call(wrapper);
                }
                string result;
                // The AutomationFlag lives only for this using block, so the forwarded read runs
                // while it is set and the flag object is disposed right after, even if the read
                // throws.
                using (new AutomationFlag(true))
                {
                    result = BoardName;
                }
                return result;
            }
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapperVoid<String> wrapper = new STAInvoker.STACallWrapperVoid<String>(v => ((IPmVEOSAssignment)this).BoardName = v);
                    m_STAInvoker.Call(wrapper, value);
                }
                else
                {
                    // The AppDomain entry is expected to be an object[] of { bool allowed, string
                    // message }. Anything else, including a missing entry or a non-array value
                    // (which 'as' turns into null), leaves configuration allowed.
                    object[] callStatus = AppDomain.CurrentDomain.GetData("torneTec.PlatformManagement.Automation.ConfigurationAllowed") as object[];

                    // check if the configuration during execution mode is allowed or not.
                    if ((callStatus != null) && (callStatus.Length == 2) && (callStatus[0] is bool) && ((bool)callStatus[0] == false))
                    {
                        // Example: { false, "not allowed now" } throws
                        // InvalidOperationException("not allowed now"); { true, "x" }, a
                        // three-element array or { "false", "x" } fall through to the write.
                        string exceptionString = callStatus[1] as string;
                        // A blocked state whose second element is null or not a string does not
                        // throw, so the write below still happens.
                        if (exceptionString != null)
                        {
                            throw new InvalidOperationException(exceptionString);
                        }
                    }
                    // The write happens only after the configuration check, and under the flag, so
                    // the assignment sees the change as coming from automation.
                    using (new AutomationFlag(true))
                    {
                        BoardName = value;
                    }
                }
            }
        }

        /// <summary>
        /// Same marshalling, configuration check and AutomationFlag pattern as BoardName, carried
        /// over for the integer serial number.
        /// </summary>
        int IPmVEOSAssignment.SerialNumber
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<int> wrapper = new STAInvoker.STACallWrapper<int>(() => ((IPmVEOSAssignment)this).SerialNumber);
                    return m_STAInvoker.Call(wrapper);
                }
                int result;
                using (new AutomationFlag(true))
                {
                    result = SerialNumber;
                }
                return result;
            }
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapperVoid<int> wrapper = new STAInvoker.STACallWrapperVoid<int>(v => ((IPmVEOSAssignment)this).SerialNumber = v);
                    m_STAInvoker.Call(wrapper, value);
                }
                else
                {
                    object[] callStatus = AppDomain.CurrentDomain.GetData("torneTec.PlatformManagement.Automation.ConfigurationAllowed") as object[];

                    // check if the configuration during execution mode is allowed or not.
                    if ((callStatus != null) && (callStatus.Length == 2) && (callStatus[0] is bool) && ((bool)callStatus[0] == false))
                    {
                        string exceptionString = callStatus[1] as string;
                        if (exceptionString != null)
                        {
                            throw new InvalidOperationException(exceptionString);
                        }
                    }
                    using (new AutomationFlag(true))
                    {
                        SerialNumber = value;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for the net client string; the grid shows the underlying NetClientInternal
        /// read-only, but automation can still set it here.
        /// </summary>
        string IPmVEOSAssignment.NetClient
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<String> wrapper = new STAInvoker.STACallWrapper<String>(() => ((IPmVEOSAssignment)this).NetClient);
                    return m_STAInvoker.Call(wrapper);
                }
                string result;
                using (new AutomationFlag(true))
                {
                    result = NetClient;
                }
                return result;
            }
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapperVoid<String> wrapper = new STAInvoker.STACallWrapperVoid<String>(v => ((IPmVEOSAssignment)this).NetClient = v);
                    m_STAInvoker.Call(wrapper, value);
                }
                else
                {
                    object[] callStatus = AppDomain.CurrentDomain.GetData("torneTec.PlatformManagement.Automation.ConfigurationAllowed") as object[];

                    // check if the configuration during execution mode is allowed or not.
                    if ((callStatus != null) && (callStatus.Length == 2) && (callStatus[0] is bool) && ((bool)callStatus[0] == false))
                    {
                        string exceptionString = callStatus[1] as string;
                        if (exceptionString != null)
                        {
                            throw new InvalidOperationException(exceptionString);
                        }
                    }
                    using (new AutomationFlag(true))
                    {
                        NetClient = value;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for the assignment mode, so a blocked configuration state also stops mode
        /// changes made through automation.
        /// </summary>
        AssignmentMode IPmVEOSAssignment.Mode
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<AssignmentMode> wrapper = new STAInvoker.STACallWrapper<AssignmentMode>(() => ((IPmVEOSAssignment)this).Mode);
                    return m_STAInvoker.Call(wrapper);
                }
                AssignmentMode result;
                using (new AutomationFlag(true))
                {
                    result = Mode;
                }
                return result;
            }
            set
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapperVoid<AssignmentMode> wrapper = new STAInvoker.STACallWrapperVoid<AssignmentMode>(v => ((IPmVEOSAssignment)this).Mode = v);
                    m_STAInvoker.Call(wrapper, value);
                }
                else
                {
                    object[] callStatus = AppDomain.CurrentDomain.GetData("torneTec.PlatformManagement.Automation.ConfigurationAllowed") as object[];

                    // check if the configuration during execution mode is allowed or not.
                    if ((callStatus != null) && (callStatus.Length == 2) && (callStatus[0] is bool) && ((bool)callStatus[0] == false))
                    {
                        string exceptionString = callStatus[1] as string;
                        if (exceptionString != null)
                        {
                            throw new InvalidOperationException(exceptionString);
                        }
                    }
                    using (new AutomationFlag(true))
                    {
                        Mode = value;
                    }
                }
            }
        }

        bool IPmVEOSAssignment.SupportsAssignmentMode(AssignmentMode Mode)
        {
            if (m_STAInvoker.InvokeRequired)
            {
                // The wrapper takes the explicit interface method as a method group and receives
                // the argument through Call, instead of capturing it in a lambda.
                STAInvoker.STACallWrapper<bool, AssignmentMode> wrapper = new STAInvoker.STACallWrapper<bool, AssignmentMode>(((IPmVEOSAssignment)this).SupportsAssignmentMode);
                return m_STAInvoker.Call(wrapper, Mode);
            }
            bool result;
            using (new AutomationFlag(true))
            {
                result = SupportsAssignmentMode(Mode);
            }
            return result;
        }
        #endregion


        #region Constructor/Destructor

        /// <summary>
        /// Initial Constructor.
        /// </summary>
        /// <param name="assignmentController"></param>
        public DSOffSimAssignment(DSOffSimAssignmentController assignmentController)
            : base(assignmentController)
        {
        }
        #endregion

        #region internal properties

        #region internal properties overrides

        /// <summary>
        /// Gets or sets the access mode of the hardware resource.
        /// </summary>
        /// <value>The assignment mode.</value>
        [Browsable(false)]
        public override AssignmentMode ModeInternal
        {
            // Passes straight through to the base implementation; the override exists only to
            // attach Browsable(false) and hide the mode from the property grid.
            get
            {
                return base.ModeInternal;
            }
            set
            {
                base.ModeInternal = value;
            }
        }

        /// <summary>
        /// Gets or sets the name of the board.
        /// </summary>
        /// <value>The name of the board.</value>
		[Browsable(false)]
        public override string BoardNameInternal
        {
            // Pure pass-through to the base value, overridden only so the board name is hidden
            // from the property grid.
            get
            {
                return base.BoardNameInternal;
            }
            set
            {
                base.BoardNameInternal = value;
            }
        }

        /// <summary>
        /// The grid shows the net client with the IP address display name and the assignment
        /// category, read-only, so users cannot edit it there; the accessors still forward both
        /// reads and writes to the base.
        /// </summary>
        [
        Browsable(true),
		ReadOnly (true),
        LocalizableDisplayName("IDS_DISPLAY_NAME_IPADDRESS", "torneTec.PlatformObjects.RDV.Resources.RDVResources", "torneTec.PlatformBase"),
        LocalizableDescription("IDS_DESCRIPTION_ASSIGNMENT_NETCLIENT", "torneTec.PlatformObjects.RDV.Resources.RDVResources", "torneTec.PlatformBase"),
        LocalizableCategory ("IDS_CATEGORY_ASSIGNMENT", "torneTec.PlatformObjects.RDV.Resources.RDVResources", "torneTec.PlatformBase", 20000),
        SortOrder(20300)
        ]
        public override string NetClientInternal
        {
            get
            {
                return base.NetClientInternal;
            }
            set
            {
                base.NetClientInternal = value;
            }
        }
        #endregion

        #endregion

        #region public properties

        /// <summary>
        /// Gets or sets the MAC Address.
        /// </summary>
        /// <value>The MAC Address.</value>
        [Browsable(false)]
        public override string MACAddress
        {
            // Holds no MAC address: reads return an empty string and the setter discards whatever
            // is assigned.
            get
            {
                return "";
            }
            set
            {
            }
        }

        /// <summary>
        /// Gets or sets the MAC Address.
        /// </summary>
        /// <value>The MAC Address.</value>
        [Browsable(false)]
        public override string MACAddressInternal
        {
            // Internal counterpart with the same behaviour: an empty string on read, assignments
            // ignored.
            get
            {
				return "";
            }
            set
            {
            }
        }

        /// <summary>
        /// Gets or sets the Aliasname.
        /// </summary>
        /// <value>The Aliasname.</value>
        [Browsable(false)]
        public override string AliasName
        {
            // Holds no alias: reads give an empty string and assigned values are dropped.
            get
            {
                return "";
            }
            set
            {
            }
        }

        /// <summary>
        /// Gets or sets the Aliasname.
        /// </summary>
        /// <value>The Aliasname.</value>
        [Browsable(false)]
        public override string AliasNameInternal
        {
            // Same as AliasName: empty on read, writes ignored, hidden from the grid.
            get
            {
				return "";
            }
            set
            {
            }
        }
        #endregion

    }

    #endregion
}
