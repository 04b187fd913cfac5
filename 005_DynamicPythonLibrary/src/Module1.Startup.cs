using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using CrtImplementationDetails;

internal partial class Module1
{
	internal static uint __native_dllmain_reason = uint.MaxValue;

	internal static uint __native_vcclrit_reason = uint.MaxValue;

	internal static __enative_startup_state __native_startup_state;

	// Per-process part initialized
	internal static bool aak;

	// Native part initialized
	internal static bool aam;

	// Native start-up entered
	internal static bool aaq;

	// App domains that initialized the module
	internal static int aan;

	[FixedAddressValueType]
	internal static uint aau;

	[FixedAddressValueType]
	internal unsafe static void* aav;

	[FixedAddressValueType]
	internal unsafe static void* aaw;

	// The module has no per-process initializers of its own.
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool anq()
	{
		return false;
	}

	// The module has no native initializers of its own.
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool anr()
	{
		return false;
	}

	[SecurityCritical]
	internal static void ant()
	{
		if (NeedsInitialization())
		{
			Module1.aak = anq();
			Module1.aam = anr();
		}
	}

	[SecurityCritical]
	internal unsafe static void aoh(LanguageSupport* t)
	{
		Module1.IsDefaultDomain = AppDomain.CurrentDomain.IsDefaultAppDomain();
		if (Module1.IsDefaultDomain)
		{
			InitializeDefaultAppDomain(t);
		}
		InitializeUninitializer(t);
		Module1.Initialized = 1;
	}

	[SecurityCritical]
	internal unsafe static void aok()
	{
		UninitializeDefaultDomainCallback(null);
	}

	[SecurityCritical]
	internal unsafe static void aov(object value)
	{
		Module1.LockHandle = GCHandle.ToIntPtr(GCHandle.Alloc(value)).ToPointer();
	}

	[SecuritySafeCritical]
	internal static object aow()
	{
		ValueType handle = GetLockHandle();
		return handle != null ? ((GCHandle)handle).Target : null;
	}

	[SecurityCritical]
	internal unsafe static void aox()
	{
		ValueType handle = GetLockHandle();
		if (handle != null)
		{
			((GCHandle)handle).Free();
			Module1.LockHandle = null;
		}
	}

	[SecurityCritical]
	internal unsafe static void _app_exit_callback()
	{
		RunExitList(ref Module1.__onexitbegin_app_domain, ref Module1.__onexitend_app_domain, ref Module1.__exit_list_size_app_domain);
	}

	[SecurityCritical]
	internal unsafe static void _exit_callback()
	{
		RunExitList(ref Module1.aav, ref Module1.aaw, ref Module1.aau);
	}

	// Calls the encoded functions of an exit list, last registered first, then frees the list.
	[SecurityCritical]
	private unsafe static void RunExitList(ref void* onexitbegin, ref void* onexitend, ref uint exitListSize)
	{
		if (exitListSize == 0)
		{
			return;
		}
		void** begin = (void**)DecodePointer(onexitbegin);
		void** end = (void**)DecodePointer(onexitend);
		try
		{
			while (--end >= begin)
			{
				void* function = DecodePointer(*end);
				if (function != null)
				{
					((delegate*<void>)function)();
				}
			}
		}
		finally
		{
			Marshal.FreeHGlobal(new IntPtr(begin));
			onexitbegin = null;
			onexitend = null;
			exitListSize = 0;
			RemoveLockRef();
		}
	}

	internal unsafe static int PyIntOrLongToInt64(_object* pPySource, long* pi64Value)
	{
		*pi64Value = PyLong_AsLongLong(pPySource);
		return PyErr_Occurred() == null ? 1 : 0;
	}
}
