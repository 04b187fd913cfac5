/*
 * Declares a signal data object that sets its values through SetValue, with both arguments
 * marshaled as VARIANTs.
 */
using System;
using System.Runtime.InteropServices;

namespace torneTec.TAMAutomation
{
	[Guid("2D69477F-972B-453C-A493-A2726A3E43D4"), TypeLibType((short)4160), ComImport]
	public interface IADSignal : IADDataObject
	{
		[DispId(15602)]
		void SetValue([In, MarshalAs(UnmanagedType.Struct)] object xValues, [In, MarshalAs(UnmanagedType.Struct)] object FcnValues);
	};
}
