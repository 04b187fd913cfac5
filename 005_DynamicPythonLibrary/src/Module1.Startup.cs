/*
 * Handles the module's load and unload bookkeeping. InitializeLanguageSupportCore records whether
 * the current application domain is the default one and sets that domain up only in that case. It
 * calls InitializeUninitializer in every case and marks the module initialized last. A lock object
 * is kept alive through a GC handle stored as a raw pointer until DestructLock frees it. The two
 * exit callbacks run either the process list in the fixed-address fields or the per-domain list,
 * newest entry first. It also reads a Python integer as 64 bits.
 */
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

	internal static bool DefaultDomainInitializedPerProcess;

	internal static bool DefaultDomainInitializedNative;

	internal static bool DefaultDomainNativeStartupEntered;

	// App domains that initialized the module
	internal static int DomainCount;

	/// <summary>
	/// FixedAddressValueType keeps each of these fields at one address throughout its lifetime, so
	/// pointers to them stay valid.
	/// </summary>
	[FixedAddressValueType]
	internal static uint __exit_list_size;

	[FixedAddressValueType]
	internal unsafe static void* __onexitbegin_m;

	[FixedAddressValueType]
	internal unsafe static void* __onexitend_m;

	// The module has no per-process initializers of its own.
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool DefaultDomainHasPerProcess()
	{
		return false;
	}

	// The module has no native initializers of its own.
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool DefaultDomainHasNative()
	{
		return false;
	}

	[SecurityCritical]
	internal static void DefaultDomainInitialize()
	{
		// Both flags end up false, since the two functions above always return false.
		if (NeedsInitialization())
		{
			Module1.DefaultDomainInitializedPerProcess = DefaultDomainHasPerProcess();
			Module1.DefaultDomainInitializedNative = DefaultDomainHasNative();
		}
	}

	[SecurityCritical]
	internal unsafe static void InitializeLanguageSupportCore(LanguageSupport* languageSupport)
	{
		Module1.IsDefaultDomain = AppDomain.CurrentDomain.IsDefaultAppDomain();
		if (Module1.IsDefaultDomain)
		{
			InitializeDefaultAppDomain(languageSupport);
		}
		InitializeUninitializer(languageSupport);
		Module1.Initialized = 1;
	}

	[SecurityCritical]
	internal unsafe static void UninitializeDefaultDomain()
	{
		UninitializeDefaultDomainCallback(null);
	}

	[SecurityCritical]
	internal unsafe static void SetLock(object value)
	{
		Module1.LockHandle = GCHandle.ToIntPtr(GCHandle.Alloc(value)).ToPointer();
	}

	[SecuritySafeCritical]
	internal static object GetLock()
	{
		ValueType handle = GetLockHandle();
		return handle != null ? ((GCHandle)handle).Target : null;
	}

	[SecurityCritical]
	internal unsafe static void DestructLock()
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
		RunExitList(ref Module1.__onexitbegin_m, ref Module1.__onexitend_m, ref Module1.__exit_list_size);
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
			// The pre-decrement first steps back from the one-past-last end pointer. With three
			// entries this calls entries 3, 2 and 1, then stops when end drops below begin.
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
			// This runs even if an exit function throws. Resetting the size to 0 makes any later
			// run return at the size check instead of freeing the list twice.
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
		// PyLong_AsLongLong also returns -1 on error, so only the Python error state tells a
		// failure apart from a real -1. The result is 1 for success and 0 for failure.
		return PyErr_Occurred() == null ? 1 : 0;
	}
}
