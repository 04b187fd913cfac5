/*
 * Exposes a report's properties to COM clients: its parent and root objects, name, report type,
 * path and element type. It also has an Export that writes the report to a given file path, and
 * every property declares only a getter.
 */
using System;
using System.Runtime.InteropServices;

namespace torneTec.TAMAutomation
{
	[Guid("00BDF6B3-C6F7-4F95-9670-C89D01AE9223"), ComImport, TypeLibType((short)4160)]
	public interface IADReport1 : IADReport
	{
		/// <summary>
		/// Parent and Root come back as IDispatch, so callers cast them to a concrete interface
		/// themselves.
		/// </summary>
		[DispId(1)]
		object Parent
		{
			[DispId(1)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		[DispId(2)]
		object Root
		{
			[DispId(2)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		[DispId(2200)]
		string Name
		{
			[DispId(2200)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(2201)]
		ReportType ReportType
		{
			[DispId(2201)]
			get;
		}

		[DispId(2202)]
		string Path
		{
			[DispId(2202)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(2203)]
		ElementType Type
		{
			[DispId(2203)]
			get;
		}

		[DispId(2204)]
		void Export([In, MarshalAs(UnmanagedType.BStr)] string FilePath);
	};
}
