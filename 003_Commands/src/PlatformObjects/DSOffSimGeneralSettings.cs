/*
 * Exposes the general settings of an offline simulation platform to a property grid and to COM
 * automation. Each explicit interface member checks whether the call must be marshalled through an
 * STAInvoker and, if so, re-issues the same member through it. Otherwise it holds an
 * AutomationFlag for the duration of the access and delegates to the public or base member.
 * Automation setters first consult an AppDomain data slot that can veto the change.
 * EnforceStartingSimulation reads and writes a device property through DeviceExtension and
 * rethrows failures only when the device is automated.
 */
namespace torneTec.PlatformObjects
{
	#region using directives
	using System;
	using System.Runtime.InteropServices;
	using System.ComponentModel;

	using torneTec.Common;
	using torneTec.Common.Automation;
	using torneTec.PlatformManagement;
	using torneTec.PlatformManagement.Automation;
	using torneTec.PlatformManagement.Foundation;
	using torneTec.Visualization.PropertyGrid;
	using torneTec.PlatformObjects.RDV.Resources;
	#endregion

	/// <summary>
	/// Represents the general settings of the offline simulation platform
	/// </summary>
	[ComVisible(true)]
	[ComDefaultInterface(typeof(IPmVEOSGeneralSettings))]
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class DSOffSimGeneralSettings : GeneralSettingsBase, IPmVEOSGeneralSettings
	{
		#region Private fields
		/// <summary>
		/// Provides support for automation access
		/// </summary>
		private STAInvoker m_STAInvoker = new STAInvoker();
		#endregion Private fields

		#region Automation interface

		bool IPmVEOSGeneralSettings.DisplayStatusInformation
		{
			get
			{
				// When marshalling is required, this same interface getter is re-entered through
				// the invoker, and its result is returned to the caller.
				if (m_STAInvoker.InvokeRequired)
				{
					STAInvoker.STACallWrapper<bool> STACall = () => ((IPmVEOSGeneralSettings)this).DisplayStatusInformation;
					return m_STAInvoker.Call(STACall);
				}

				// The flag is held only while the public property is read, and the using block
				// disposes it even if the getter throws.
				using (AutomationFlag flag = new AutomationFlag(true))
				{
					return this.DisplayStatusInformation;
				}
			}

			set
			{
				if (m_STAInvoker.InvokeRequired)
				{
					STAInvoker.STACallWrapperVoid<bool> STACall = newValue => ((IPmVEOSGeneralSettings)this).DisplayStatusInformation = newValue;
					m_STAInvoker.Call(STACall, value);
					return;
				}

				using (AutomationFlag flag = new AutomationFlag(true))
				{
					// The veto applies only when the slot holds a two-element array whose first
					// item is a bool. A missing slot or any other shape lets the assignment
					// proceed. For example, {false, "msg"} throws
					// InvalidOperationException("msg"), while {false, null} still sets the value.
					object[] callStatus = AppDomain.CurrentDomain.GetData("torneTec.PlatformManagement.Automation.ConfigurationAllowed") as object[];
					if (callStatus != null && callStatus.Length == 2 && callStatus[0] is bool)
					{
						if (!(bool)callStatus[0])
						{
							string detailedInformation = callStatus[1] as string;
							if (detailedInformation != null)
							{
								throw new InvalidOperationException(detailedInformation);
							}
						}
					}

					this.DisplayStatusInformation = value;
				}
			}
		}

		OnlineCalibrationBehavior IPmVEOSGeneralSettings.StartOnlineCalibrationBehavior
		{
			get
			{
				if (m_STAInvoker.InvokeRequired)
				{
					STAInvoker.STACallWrapper<OnlineCalibrationBehavior> STACall = () => ((IPmVEOSGeneralSettings)this).StartOnlineCalibrationBehavior;
					return m_STAInvoker.Call(STACall);
				}

				using (AutomationFlag flag = new AutomationFlag(true))
				{
					return this.StartOnlineCalibrationBehavior;
				}
			}

			set
			{
				if (m_STAInvoker.InvokeRequired)
				{
					STAInvoker.STACallWrapperVoid<OnlineCalibrationBehavior> STACall = newValue => ((IPmVEOSGeneralSettings)this).StartOnlineCalibrationBehavior = newValue;
					m_STAInvoker.Call(STACall, value);
					return;
				}

				using (AutomationFlag flag = new AutomationFlag(true))
				{
					// This applies the same ConfigurationAllowed veto as the
					// DisplayStatusInformation setter.
					object[] callStatus = AppDomain.CurrentDomain.GetData("torneTec.PlatformManagement.Automation.ConfigurationAllowed") as object[];
					if (callStatus != null && callStatus.Length == 2 && callStatus[0] is bool)
					{
						if (!(bool)callStatus[0])
						{
							string detailedInformation = callStatus[1] as string;
							if (detailedInformation != null)
							{
								throw new InvalidOperationException(detailedInformation);
							}
						}
					}
					this.StartOnlineCalibrationBehavior = value;
				}
			}
		}

		/// <summary>
		/// The support query is answered by the base class, and it is marshalled and flagged like
		/// the properties above.
		/// </summary>
		bool IPmVEOSGeneralSettings.SupportsStartOnlineCalibrationBehavior(OnlineCalibrationBehavior behavior)
		{
			if (m_STAInvoker.InvokeRequired)
			{
				STAInvoker.STACallWrapper<bool, OnlineCalibrationBehavior> STACall = requested => ((IPmVEOSGeneralSettings)this).SupportsStartOnlineCalibrationBehavior(requested);
				return m_STAInvoker.Call(STACall, behavior);
			}

			using (AutomationFlag flag = new AutomationFlag(true))
			{
				return base.SupportsStartOnlineCalibrationBehavior(behavior);
			}
		}
		#endregion

		#region constructors

		/// <summary>
		/// Creates an instance of DSOffSimGeneralSettings
		/// </summary>
		/// <param name="device">torneTec platform</param>
		public DSOffSimGeneralSettings(DSOffSimPlatform device) : base(device)
		{
		}

		#endregion constructors

		#region Public properties

		/// <summary>
		/// Behavior the torneTec VEOS should show when switching from offline to
		/// online mode.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public override OnlineCalibrationBehavior StartOnlineCalibrationBehavior
		{
			// Both accessors forward unchanged to the base implementation, and the override
			// carries the Browsable(true) attribute.
			get { return base.StartOnlineCalibrationBehavior; }
			set	{ base.StartOnlineCalibrationBehavior = value; }
		}

		/// <summary> 
		/// Specifies whether simulation is started at beginning of online mode. 
		/// </summary> 
		[LocalizableDisplayName("IDS_DISPLAY_NAME_START_SIMULATION_AT_ONLINE", "torneTec.PlatformObjects.RDV.Resources.RDVResources", "torneTec.PlatformBase")]
		[LocalizableDescription("IDS_DESCRIPTION_START_SIMULATION_AT_ONLINE", "torneTec.PlatformObjects.RDV.Resources.RDVResources", "torneTec.PlatformBase")]
		[LocalizableCategory("IDS_CATEGORY_GENERAL_SETTINGS", "torneTec.PlatformObjects.Common.Resources.CommonResources", "torneTec.PlatformBase", -10000)]
		[SortOrder(-10250)]
		[DependencyInvokeBinding("ConnectionState", ConnectionState.Disconnected)]
		[System.ComponentModel.Browsable(true)]
		public bool EnforceStartingSimulation
		{
			get
			{
				object _value = null;
				// The default of true is what interactive callers get when the read fails and the
				// error is swallowed.
				bool result = true;
				
				try
				{
					bool bResult = DeviceExtension.GetDevicePropertyValue("EnforceStartingSimulation", out _value);
					if ((_value != null) && (bResult != false))
					{
						// A zero maps to false, and any other number maps to true, so 1 and -1
						// both give true. A value Convert.ToInt32 cannot convert throws into the
						// catch below.
						int val = Convert.ToInt32(_value);
						if(val == 0)
						{
							result = false;
						}
						else
						{
							result = true;
						}
					}
					else
					{
						// A failed lookup or a null value becomes a COMException, handled by the
						// same catch as any other failure.
						throw new COMException(RDVResources.IDS_PROPERTY_NOT_AVAILABLE);
					}
				}
				catch (Exception exc)
				{
					// Only automated callers see the error, while interactive reads fall through
					// and return the default true.
					if (DeviceExtension.IsAutomated)
					{
						throw exc;
					}
				}

				return result;
			}
			set
			{
				try
				{
					// This runs before anything is written, and any exception it raises goes to
					// the catch below, so the device value is left untouched.
					DeviceExtension.CheckDeviceStateDisconnected();

					object val = value;
					bool bResult = this.DeviceExtension.SetDevicePropertyValue("EnforceStartingSimulation", val);
					if (bResult == false)
					{
						throw new COMException(RDVResources.IDS_PROPERTY_NOT_AVAILABLE);
					}
					
					// Only automated writes refresh the grid entry, so a property grid reflects a
					// value changed through automation.
					if (DeviceExtension.IsAutomated)
					{
						UpdateGridProperty("EnforceStartingSimulation");
					}
				}
				catch (Exception exc)
				{
					// Non-automated failures are dropped without notice, and the setter simply
					// returns.
					if (DeviceExtension.IsAutomated)
					{
						throw exc;
					}
				}
			}
		}

		/// <summary>
		/// Specifies whether the variable observer of VEOS should be used or not.
		/// </summary> 
		[Browsable(false)]
		public override bool EnableVariableObserver 
		{ 
			// This property is hidden from the property grid and forwards unchanged to the base
			// implementation.
			get { return base.EnableVariableObserver; } 
			set { base.EnableVariableObserver = value; }
		}

		/// <summary> 
		/// Specifies whether the observer of VEOS used to display the values of variables connected to
		/// watchpoints should be used or not.
		/// </summary> 
		[Browsable(false)]
		public override bool EnableObserveMeasurementsOnline 
		{ 
			// This property is also hidden from the grid and only forwards to the base
			// implementation.
			get { return base.EnableObserveMeasurementsOnline; } 
			set { base.EnableObserveMeasurementsOnline = value; }
		}
		#endregion
	}
}
