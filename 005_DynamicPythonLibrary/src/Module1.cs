/*
 * Declares the bindings into the Python 3.11 runtime, the C runtime and KERNEL32, and drives
 * loading and unloading of the native C++ runtime inside a .NET app domain. Loading goes through
 * InitializeLanguageSupport: it counts the domain, keeps a stage error message in a GC handle held
 * by LanguageSupport, and on any failure runs Cleanup before throwing ModuleLoadException with the
 * latest message. Unloading goes through DomainUnload, which InitializeUninitializer registers.
 * DomainUnload uses the Initialized and Uninitialized flags so the app-domain exit callback runs
 * once per claim, and it tears down the default domain only when the domain count reaches zero.
 * The lock and exit-list helpers share LockHandle and LockRefCount, and each _initatexit call
 * takes a lock reference before it allocates its exit table.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using System.Security;
using System.Threading;
using System.Diagnostics;
using CrtImplementationDetails;
using ModuleSupport;
using ASAM.HILAPI.Implementation;

internal partial class Module1
{
	/// <summary>
	/// Teardown claim flag: 0 means no unload has run yet. DomainUnload swaps in 1 atomically, so
	/// only the first caller proceeds. ResetUninitialized puts it back to 0.
	/// </summary>
	[FixedAddressValueType]
	internal static int Uninitialized;

	/// <summary>
	/// Progress of the native startup stage. ResetInitializedNative sets it back to NotStarted.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress.State InitializedNative;

	/// <summary>
	/// Default-domain flag that ResetIsDefaultDomain clears to false.
	/// </summary>
	[FixedAddressValueType]
	internal static bool IsDefaultDomain;

	/// <summary>
	/// Progress of the vtable stage, set back to NotStarted by ResetInitializedVtables.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress.State InitializedVtables;

	/// <summary>
	/// While this is 0, DomainUnload does nothing at all, so an unload event that arrives before
	/// initialization finishes skips all teardown.
	/// </summary>
	[FixedAddressValueType]
	internal static int Initialized;

	/// <summary>
	/// Progress of the per-process stage, set back to NotStarted by ResetInitializedPerProcess.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress.State InitializedPerProcess;

	/// <summary>
	/// Progress of the per-app-domain stage, set back to NotStarted by
	/// ResetInitializedPerAppDomain.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress.State InitializedPerAppDomain;

	/// <summary>
	/// Recorded capacity of the app-domain exit table. _initatexit_app_domain sets it to 32 when it
	/// allocates the table.
	/// </summary>
	[FixedAddressValueType]
	internal static uint __exit_list_size_app_domain;

	/// <summary>
	/// Start of the app-domain exit table, stored as the output of EncodePointer, so DecodePointer
	/// must be applied before the address is used.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static void* __onexitbegin_app_domain;

	/// <summary>
	/// End of the filled part of the app-domain exit table, also stored encoded. It starts equal to
	/// the begin pointer, which means the table holds no entries yet.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static void* __onexitend_app_domain;

	/// <summary>
	/// Raw GCHandle value of the shared lock object, kept as a pointer. Null means no lock has been
	/// set, and GetLockHandle then returns null.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static void* LockHandle;

	/// <summary>
	/// Number of outstanding lock users. AddLockRef raises it, and RemoveLockRef destroys the lock
	/// when it falls back to 0.
	/// </summary>
	[FixedAddressValueType]
	internal static int LockRefCount;

	/// <summary>
	/// Encodes a pointer before it is stored in a static field; the exit-table pointers below pass
	/// through this call.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* EncodePointer(void* Ptr);

	/// <summary>
	/// Reverses EncodePointer. A stored exit-table pointer has to go through this before it is
	/// dereferenced.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* DecodePointer(void* Ptr);

	/// <summary>
	/// Imported from MSVCR100 with the cdecl convention, like the other C runtime entry points
	/// here.
	/// </summary>
	[DllImport("MSVCR100.dll", EntryPoint = "_encoded_null", CallingConvention = CallingConvention.Cdecl)]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SuppressUnmanagedCodeSecurity]
	[SecurityCritical]
	public static extern unsafe void* _encoded_null();

	/// <summary>
	/// Python entry points use cdecl against the python3.11 library. PyFloat_AsDouble returns -1.0
	/// on failure, so a caller tells an error from a real -1.0 only by checking PyErr_Occurred.
	/// </summary>
	[DllImport("python3.11", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern double PyFloat_AsDouble(_object* p0);

	[DllImport("python3.11", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern _object* PyFloat_FromDouble(double p0);

	/// <summary>
	/// Builds a Python int from an unsigned 64-bit value and returns a new reference, or null if
	/// the call fails.
	/// </summary>
	[DllImport("python3.11", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern _object* PyLong_FromUnsignedLongLong(ulong p0);

	[DllImport("python3.11", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern _object* PyInt_FromLong(int p0);

	[DllImport("python3.11", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern _object* PyLong_FromLongLong(long p0);

	/// <summary>
	/// Returns a new, empty dictionary as a new reference, or null if it fails.
	/// </summary>
	[DllImport("python3.11", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern _object* PyDict_New();

	[DllImport("python3.11", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern _object* PyLong_FromLong(int p0);

	/// <summary>
	/// Returns 0 on success and -1 on failure. The dictionary gets its own references to the key
	/// and value, so the caller still owns the references it passed in.
	/// </summary>
	[DllImport("python3.11", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int PyDict_SetItem(_object* p0, _object* p1, _object* p2);

	/// <summary>
	/// Returns a borrowed reference, or null when the key is absent. The result must not be
	/// released, and a caller that keeps it has to add its own reference.
	/// </summary>
	[DllImport("python3.11", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern _object* PyDict_GetItem(_object* p0, _object* p1);

	[DllImport("python3.11", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern _object* PyDict_Keys(_object* p0);

	[DllImport("python3.11", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ushort* PyUnicodeUCS2_AsUnicode(_object* p0);

	[DllImport("python3.11", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern _object* PyString_AsDecodedObject(_object* p0, sbyte* p1, sbyte* p2);

	/// <summary>
	/// Returns a borrowed reference to the item. An index outside 0 to size-1 returns null and sets
	/// IndexError.
	/// </summary>
	[DllImport("python3.11", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern _object* PyList_GetItem(_object* p0, int p1);

	[DllImport("python3.11", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int PyList_Size(_object* p0);

	[DllImport("python3.11", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern _object* PyUnicodeUCS2_FromWideChar(char* p0, int p1);

	/// <summary>
	/// Steals the reference to the item even when it fails, and releases any item already at that
	/// index. The caller must not release the item afterwards.
	/// </summary>
	[DllImport("python3.11", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int PyList_SetItem(_object* p0, int p1, _object* p2);

	/// <summary>
	/// Returns the pending exception type as a borrowed reference, or null when no error is set.
	/// Converters that return an ordinary value on failure are checked with this call.
	/// </summary>
	[DllImport("python3.11", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern _object* PyErr_Occurred();

	/// <summary>
	/// Creates a list of the given length whose slots start empty. Every slot must be filled with
	/// PyList_SetItem before the list reaches other code.
	/// </summary>
	[DllImport("python3.11", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern _object* PyList_New(int p0);

	[DllImport("python3.11", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ulong PyLong_AsUnsignedLongLong(_object* p0);

	/// <summary>
	/// Returns -1 and sets OverflowError when the value does not fit in 64 bits, so -1 is ambiguous
	/// without PyErr_Occurred.
	/// </summary>
	[DllImport("python3.11", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long PyLong_AsLongLong(_object* p0);

	[DllImport("python3.11", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint PyLong_AsUnsignedLong(_object* p0);

	[DllImport("python3.11", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int PyLong_AsLong(_object* p0);

	[DllImport("python3.11", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int PyInt_AsLong(_object* p0);

	/// <summary>
	/// Returns nonzero when the first type equals the second or derives from it.
	/// </summary>
	[DllImport("python3.11", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int PyType_IsSubtype(_typeobject* p0, _typeobject* p1);

	[DllImport("python3.11", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void PyErr_SetString(_object* p0, sbyte* p1);

	/// <summary>
	/// Pairs with PyEval_SaveThread. The saved thread state has to be restored on the same thread
	/// before Python code is called again.
	/// </summary>
	[DllImport("python3.11", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void PyEval_RestoreThread(_ts* p0);

	/// <summary>
	/// Releases the interpreter lock and returns the thread state that PyEval_RestoreThread needs
	/// later.
	/// </summary>
	[DllImport("python3.11", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern _ts* PyEval_SaveThread();

	[DllImport("python3.11", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void PyObject_Free(void* p0);

	[DllImport("python3.11", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void PyObject_GC_Del(void* p0);

	[DllImport("python3.11", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern _object* PyModule_GetDict(_object* p0);

	/// <summary>
	/// Finalizes a type object, returning 0 on success or -1 with an exception set. It must succeed
	/// before the type is added to a module or instantiated.
	/// </summary>
	[DllImport("python3.11", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int PyType_Ready(_typeobject* p0);

	[DllImport("python3.11", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern _object* PyErr_NewException(sbyte* p0, _object* p1, _object* p2);

	[DllImport("python3.11", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int PyModule_AddIntConstant(_object* p0, sbyte* p1, int p2);

	/// <summary>
	/// Adds an object to a module under a name; a new reference on success is stolen, but on
	/// failure the caller keeps the reference and must release it.
	/// </summary>
	[DllImport("python3.11", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int PyModule_AddObject(_object* p0, sbyte* p1, _object* p2);

	[DllImport("python3.11", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern _object* Py_InitModule4(sbyte* p0, PyMethodDef* p1, sbyte* p2, _object* p3, int p4);

	[DllImport("python3.11", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void PyErr_SetObject(_object* p0, _object* p1);

	/// <summary>
	/// Carries no DllImport, so it binds to native code inside this module instead of an external
	/// library.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* _getFiberPtrId();

	/// <summary>
	/// C runtime call that takes an error code, imported with cdecl.
	/// </summary>
	[DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _amsg_exit(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void __security_init_cookie();

	/// <summary>
	/// KERNEL32 Sleep, taking the delay in milliseconds and imported as stdcall.
	/// </summary>
	[DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void Sleep(uint p0);

	/// <summary>
	/// Runs the C runtime's exit processing without ending the process.
	/// UninitializeDefaultDomainCallback calls it only when native startup was entered.
	/// </summary>
	[DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _cexit();

	[DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

	/// <summary>
	/// Init hooks in this group return 1 without reading self or args. Clear hooks return 0 and
	/// leave the object unchanged.
	/// </summary>
	internal unsafe static int DsSIAttributes_Init(DsSIAttributes* self, _object* args)
	{
		return 1;
	}

	/// <summary>
	/// The three-argument Init form also takes keyword arguments, which it ignores just as it
	/// ignores the positional ones.
	/// </summary>
	internal unsafe static int DsSIBaseValue_Init(DsSIBaseValue* self, _object* args, _object* kwds)
	{
		return 1;
	}

	internal unsafe static int DsSIBaseValue_Clear(DsSIBaseValue* self)
	{
		return 0;
	}

	internal unsafe static int DsSIBooleanValue_Clear(DsSIBooleanValue* self)
	{
		return 0;
	}

	internal unsafe static int DsSIBooleanVectorValue_Clear(DsSIBooleanVectorValue* self)
	{
		return 0;
	}

	/// <summary>
	/// Like the other Init stubs, this leaves the object as allocated, so any state it needs comes
	/// from elsewhere.
	/// </summary>
	internal unsafe static int DsSIBooleanVectorValue_Init(DsSIBooleanVectorValue* self, _object* args)
	{
		return 1;
	}

	internal unsafe static int DsSICapture_Init(DsSICapture* self, _object* args)
	{
		return 1;
	}

	internal unsafe static int DsSICaptureResult_Init(DsSICaptureResult* self, _object* args)
	{
		return 1;
	}

	internal unsafe static int DsSICaptureResultIDFReader_Clear(DsSICaptureResultIDFReader* self)
	{
		return 0;
	}

	internal unsafe static int DsSICaptureResultIDFReader_Init(DsSICaptureResultIDFReader* self, _object* args)
	{
		return 1;
	}

	internal unsafe static int DsSICaptureResultIDFWriter_Clear(DsSICaptureResultIDFWriter* self)
	{
		return 0;
	}

	internal unsafe static int DsSICaptureResultIDFWriter_Init(DsSICaptureResultIDFWriter* self, _object* args)
	{
		return 1;
	}

	internal unsafe static int DsSICaptureResultMDF40Reader_Clear(DsSICaptureResultMDF40Reader* self)
	{
		return 0;
	}

	internal unsafe static int DsSICaptureResultMDF40Reader_Init(DsSICaptureResultMDF40Reader* self, _object* args)
	{
		return 1;
	}

	internal unsafe static int DsSICaptureResultMDF40Writer_Clear(DsSICaptureResultMDF40Writer* self)
	{
		return 0;
	}

	internal unsafe static int DsSICaptureResultMDF40Writer_Init(DsSICaptureResultMDF40Writer* self, _object* args)
	{
		return 1;
	}

	internal unsafe static int DsSICaptureResultMemoryWriter_Clear(DsSICaptureResultMemoryWriter* self)
	{
		return 0;
	}

	internal unsafe static int DsSICaptureResultMemoryWriter_Init(DsSICaptureResultMemoryWriter* self, _object* args)
	{
		return 1;
	}

	internal unsafe static int DsSICaptureResultReader_Clear(DsSICaptureResultReader* self)
	{
		return 0;
	}

	internal unsafe static int DsSICaptureResultReader_Init(DsSICaptureResultReader* self, _object* args)
	{
		return 1;
	}

	internal unsafe static int DsSICaptureResultWriter_Clear(DsSICaptureResultWriter* self)
	{
		return 0;
	}

	internal unsafe static int DsSICaptureResultWriter_Init(DsSICaptureResultWriter* self, _object* args)
	{
		return 1;
	}

	internal unsafe static int DsSIConditionWatcher_Clear(DsSIConditionWatcher* self)
	{
		return 0;
	}

	internal unsafe static int DsSIConditionWatcher_Init(DsSIConditionWatcher* self, _object* args)
	{
		return 1;
	}

	internal unsafe static int DsSIConstSegment_Clear(DsSIConstSegment* self)
	{
		return 0;
	}

	internal unsafe static int DsSIConstSegment_Init(DsSIConstSegment* self, _object* args)
	{
		return 1;
	}

	internal unsafe static int DsSIConstSymbol_Clear(DsSIConstSymbol* self)
	{
		return 0;
	}

	internal unsafe static int DsSIConstSymbol_Init(DsSIConstSymbol* self, _object* args)
	{
		return 1;
	}

	internal unsafe static int DsSICurveValue_Clear(DsSICurveValue* self)
	{
		return 0;
	}

	internal unsafe static int DsSICurveValue_Init(DsSICurveValue* self, _object* args)
	{
		return 1;
	}

	internal unsafe static int DsSIDocumentManager_Clear(DsSIDocumentManager* self)
	{
		return 0;
	}

	internal unsafe static int DsSIDocumentManager_Init(DsSIDocumentManager* self, _object* args)
	{
		return 1;
	}

	internal unsafe static int DsSIDurationWatcher_Clear(DsSIDurationWatcher* self)
	{
		return 0;
	}

	internal unsafe static int DsSIDurationWatcher_Init(DsSIDurationWatcher* self, _object* args)
	{
		return 1;
	}

	internal unsafe static int DsSIExpSegment_Clear(DsSIExpSegment* self)
	{
		return 0;
	}

	internal unsafe static int DsSIExpSegment_Init(DsSIExpSegment* self, _object* args)
	{
		return 1;
	}

	internal unsafe static int DsSIFloatValue_Clear(DsSIFloatValue* self)
	{
		return 0;
	}

	/// <summary>
	/// Keyword-taking variant that returns 1 no matter what the arguments hold.
	/// </summary>
	internal unsafe static int DsSIFloatValue_Init(DsSIFloatValue* self, _object* args, _object* kwds)
	{
		return 1;
	}

	internal unsafe static int DsSIFloatVectorValue_Clear(DsSIFloatVectorValue* self)
	{
		return 0;
	}

	internal unsafe static int DsSIFloatVectorValue_Init(DsSIFloatVectorValue* self, _object* args)
	{
		return 1;
	}

	internal unsafe static int DsSIIdleSegment_Clear(DsSIIdleSegment* self)
	{
		return 0;
	}

	internal unsafe static int DsSIIdleSegment_Init(DsSIIdleSegment* self, _object* args)
	{
		return 1;
	}

	internal unsafe static int DsSIIntValue_Clear(DsSIIntValue* self)
	{
		return 0;
	}

	internal unsafe static int DsSIIntValue_Init(DsSIIntValue* self, _object* args, _object* kwds)
	{
		return 1;
	}

	internal unsafe static int DsSIIntVectorValue_Clear(DsSIIntVectorValue* self)
	{
		return 0;
	}

	internal unsafe static int DsSIIntVectorValue_Init(DsSIIntVectorValue* self, _object* args)
	{
		return 1;
	}

	/// <summary>
	/// Init-only stub that returns 1 and touches nothing.
	/// </summary>
	internal unsafe static int DsSIMAPort_Init(DsSIMAPort* self, _object* args)
	{
		return 1;
	}

	internal unsafe static int DsSINoiseSegment_Clear(DsSINoiseSegment* self)
	{
		return 0;
	}

	internal unsafe static int DsSINoiseSegment_Init(DsSINoiseSegment* self, _object* args)
	{
		return 1;
	}

	internal unsafe static int DsSIOperationSegment_Init(DsSIOperationSegment* self, _object* args)
	{
		return 1;
	}

	internal unsafe static int DsSIOperationSignalDescription_Clear(DsSIOperationSignalDescription* self)
	{
		return 0;
	}

	internal unsafe static int DsSIOperationSignalDescription_Init(DsSIOperationSignalDescription* self, _object* args)
	{
		return 1;
	}

	internal unsafe static int DsSIPulseSegment_Clear(DsSIPulseSegment* self)
	{
		return 0;
	}

	internal unsafe static int DsSIPulseSegment_Init(DsSIPulseSegment* self, _object* args)
	{
		return 1;
	}

	internal unsafe static int DsSIRampSegment_Clear(DsSIRampSegment* self)
	{
		return 0;
	}

	internal unsafe static int DsSIRampSegment_Init(DsSIRampSegment* self, _object* args)
	{
		return 1;
	}

	internal unsafe static int DsSIRampSlopeSegment_Clear(DsSIRampSlopeSegment* self)
	{
		return 0;
	}

	internal unsafe static int DsSIRampSlopeSegment_Init(DsSIRampSlopeSegment* self, _object* args)
	{
		return 1;
	}

	internal unsafe static int DsSISawSegment_Clear(DsSISawSegment* self)
	{
		return 0;
	}

	internal unsafe static int DsSISawSegment_Init(DsSISawSegment* self, _object* args)
	{
		return 1;
	}

	internal unsafe static int DsSIScalarValue_Clear(DsSIScalarValue* self)
	{
		return 0;
	}

	/// <summary>
	/// Keyword-taking Init that returns 1 without inspecting any argument.
	/// </summary>
	internal unsafe static int DsSIScalarValue_Init(DsSIScalarValue* self, _object* args, _object* kwds)
	{
		return 1;
	}

	internal unsafe static int DsSISegmentSignalDescription_Clear(DsSISegmentSignalDescription* self)
	{
		return 0;
	}

	internal unsafe static int DsSISegmentSignalDescription_Init(DsSISegmentSignalDescription* self, _object* args)
	{
		return 1;
	}

	internal unsafe static int DsSISignalDescription_Clear(DsSISignalDescription* self)
	{
		return 0;
	}

	internal unsafe static int DsSISignalDescription_Init(DsSISignalDescription* self, _object* args)
	{
		return 1;
	}

	internal unsafe static int DsSISignalDescriptionSet_Clear(DsSISignalDescriptionSet* self)
	{
		return 0;
	}

	internal unsafe static int DsSISignalDescriptionSet_Init(DsSISignalDescriptionSet* self, _object* args)
	{
		return 1;
	}

	internal unsafe static int DsSISignalDescriptionsReader_Clear(DsSISignalDescriptionsReader* self)
	{
		return 0;
	}

	internal unsafe static int DsSISignalDescriptionsReader_Init(DsSISignalDescriptionsReader* self, _object* args)
	{
		return 1;
	}

	internal unsafe static int DsSISignalDescriptionsSTIReader_Clear(DsSISignalDescriptionsSTIReader* self)
	{
		return 0;
	}

	internal unsafe static int DsSISignalDescriptionsSTIReader_Init(DsSISignalDescriptionsSTIReader* self, _object* args)
	{
		return 1;
	}

	internal unsafe static int DsSISignalDescriptionsSTIWriter_Clear(DsSISignalDescriptionsSTIWriter* self)
	{
		return 0;
	}

	internal unsafe static int DsSISignalDescriptionsSTIWriter_Init(DsSISignalDescriptionsSTIWriter* self, _object* args)
	{
		return 1;
	}

	internal unsafe static int DsSISignalDescriptionsSTZReader_Clear(DsSISignalDescriptionsSTZReader* self)
	{
		return 0;
	}

	internal unsafe static int DsSISignalDescriptionsSTZReader_Init(DsSISignalDescriptionsSTZReader* self, _object* args)
	{
		return 1;
	}

	internal unsafe static int DsSISignalDescriptionsSTZWriter_Clear(DsSISignalDescriptionsSTZWriter* self)
	{
		return 0;
	}

	internal unsafe static int DsSISignalDescriptionsSTZWriter_Init(DsSISignalDescriptionsSTZWriter* self, _object* args)
	{
		return 1;
	}

	internal unsafe static int DsSISignalDescriptionsWriter_Clear(DsSISignalDescriptionsWriter* self)
	{
		return 0;
	}

	internal unsafe static int DsSISignalDescriptionsWriter_Init(DsSISignalDescriptionsWriter* self, _object* args)
	{
		return 1;
	}

	/// <summary>
	/// Fixed-result Init that returns 1 and reads no argument.
	/// </summary>
	internal unsafe static int DsSISignalGenerator_Init(DsSISignalGenerator* self, _object* args)
	{
		return 1;
	}

	internal unsafe static int DsSISignalGeneratorReader_Clear(DsSISignalGeneratorReader* self)
	{
		return 0;
	}

	internal unsafe static int DsSISignalGeneratorReader_Init(DsSISignalGeneratorReader* self, _object* args)
	{
		return 1;
	}

	internal unsafe static int DsSISignalGeneratorSTIReader_Clear(DsSISignalGeneratorSTIReader* self)
	{
		return 0;
	}

	internal unsafe static int DsSISignalGeneratorSTIReader_Init(DsSISignalGeneratorSTIReader* self, _object* args)
	{
		return 1;
	}

	internal unsafe static int DsSISignalGeneratorSTIWriter_Clear(DsSISignalGeneratorSTIWriter* self)
	{
		return 0;
	}

	internal unsafe static int DsSISignalGeneratorSTIWriter_Init(DsSISignalGeneratorSTIWriter* self, _object* args)
	{
		return 1;
	}

	internal unsafe static int DsSISignalGeneratorSTZReader_Clear(DsSISignalGeneratorSTZReader* self)
	{
		return 0;
	}

	internal unsafe static int DsSISignalGeneratorSTZReader_Init(DsSISignalGeneratorSTZReader* self, _object* args)
	{
		return 1;
	}

	internal unsafe static int DsSISignalGeneratorSTZWriter_Clear(DsSISignalGeneratorSTZWriter* self)
	{
		return 0;
	}

	internal unsafe static int DsSISignalGeneratorSTZWriter_Init(DsSISignalGeneratorSTZWriter* self, _object* args)
	{
		return 1;
	}

	internal unsafe static int DsSISignalGeneratorWriter_Clear(DsSISignalGeneratorWriter* self)
	{
		return 0;
	}

	internal unsafe static int DsSISignalGeneratorWriter_Init(DsSISignalGeneratorWriter* self, _object* args)
	{
		return 1;
	}

	internal unsafe static int DsSISignalGroupValue_Init(DsSISignalGroupValue* self, _object* args)
	{
		return 1;
	}

	internal unsafe static int DsSISignalSegment_Clear(DsSISignalSegment* self)
	{
		return 0;
	}

	internal unsafe static int DsSISignalSegment_Init(DsSISignalSegment* self, _object* args)
	{
		return 1;
	}

	internal unsafe static int DsSISignalSymbol_Clear(DsSISignalSymbol* self)
	{
		return 0;
	}

	internal unsafe static int DsSISignalSymbol_Init(DsSISignalSymbol* self, _object* args)
	{
		return 1;
	}

	internal unsafe static int DsSISignalValue_Clear(DsSISignalValue* self)
	{
		return 0;
	}

	internal unsafe static int DsSISignalValue_Init(DsSISignalValue* self, _object* args)
	{
		return 1;
	}

	internal unsafe static int DsSISignalValueSegment_Clear(DsSISignalValueSegment* self)
	{
		return 0;
	}

	internal unsafe static int DsSISignalValueSegment_Init(DsSISignalValueSegment* self, _object* args)
	{
		return 1;
	}

	internal unsafe static int DsSISineSegment_Clear(DsSISineSegment* self)
	{
		return 0;
	}

	internal unsafe static int DsSISineSegment_Init(DsSISineSegment* self, _object* args)
	{
		return 1;
	}

	internal unsafe static int DsSIStringSymbol_Clear(DsSIStringSymbol* self)
	{
		return 0;
	}

	internal unsafe static int DsSIStringSymbol_Init(DsSIStringSymbol* self, _object* args)
	{
		return 1;
	}

	internal unsafe static int DsSIStringValue_Clear(DsSIStringValue* self)
	{
		return 0;
	}

	internal unsafe static int DsSIStringValue_Init(DsSIStringValue* self, _object* args)
	{
		return 1;
	}

	internal unsafe static int DsSIStringVectorValue_Clear(DsSIStringVectorValue* self)
	{
		return 0;
	}

	internal unsafe static int DsSIStringVectorValue_Init(DsSIStringVectorValue* self, _object* args)
	{
		return 1;
	}

	internal unsafe static int DsSISymbol_Clear(DsSISymbol* self)
	{
		return 0;
	}

	internal unsafe static int DsSISymbol_Init(DsSISymbol* self, _object* args)
	{
		return 1;
	}

	/// <summary>
	/// Clear stub that returns 0 without releasing anything held by self.
	/// </summary>
	internal unsafe static int DsSIUintValue_Clear(DsSIUintValue* self)
	{
		return 0;
	}

	internal unsafe static int DsSIUintVectorValue_Clear(DsSIUintVectorValue* self)
	{
		return 0;
	}

	internal unsafe static int DsSIUintVectorValue_Init(DsSIUintVectorValue* self, _object* args)
	{
		return 1;
	}

	internal unsafe static int DsSIVectorValue_Clear(DsSIVectorValue* self)
	{
		return 0;
	}

	internal unsafe static int DsSIVectorValue_Init(DsSIVectorValue* self, _object* args)
	{
		return 1;
	}

	internal unsafe static int DsSIWatcher_Clear(DsSIWatcher* self)
	{
		return 0;
	}

	internal unsafe static int DsSIWatcher_Init(DsSIWatcher* self, _object* args)
	{
		return 1;
	}

	internal unsafe static int DsSIXYValue_Clear(DsSIXYValue* self)
	{
		return 0;
	}

	internal unsafe static int DsSIXYValue_Init(DsSIXYValue* self, _object* args)
	{
		return 1;
	}

	internal unsafe static int PyIntOrLongToUInt64(_object* pPySource, ulong* pui64Value)
	{
		// Passes the same storage on as a signed target, so whatever bits PyIntOrLongToInt64
		// writes are read back as unsigned. A written -1 reads as 18446744073709551615.
		return PyIntOrLongToInt64(pPySource, (long*)pui64Value);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSafeForManagedCode()
	{
		if (Module1.__native_dllmain_reason == uint.MaxValue)
		{
			return true;
		}
		if (Module1.__native_vcclrit_reason != uint.MaxValue)
		{
			return true;
		}
		return Module1.__native_dllmain_reason != 1 && Module1.__native_dllmain_reason != 0;
	}

	internal static void ThrowNestedModuleLoadException(Exception innerException, Exception nestedException)
	{
		// Always throws. It pairs the exception that made the load fail with the one raised while
		// cleaning up; the second may be null when the thrown object was not an Exception.
		throw new CrtImplementationDetails.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
	}

	[SecuritySafeCritical]
	internal unsafe static Guid FromGuid(_GUID* guid)
	{
		// Builds the Guid field by field from fixed offsets: a 32-bit value at byte 0, 16-bit
		// values at bytes 4 and 6, then the 8 bytes at offsets 8 to 15 in order. The multi-byte
		// reads follow the machine's byte order.
		Guid result = new Guid(*(uint*)guid, *(ushort*)((byte*)guid + 4), *(ushort*)((byte*)guid + 6), ((byte*)guid)[8], ((byte*)guid)[9], ((byte*)guid)[10], ((byte*)guid)[11], ((byte*)guid)[12], ((byte*)guid)[13], ((byte*)guid)[14], ((byte*)guid)[15]);
		return result;
	}

	[SecuritySafeCritical]
	internal unsafe static int DoNothing(void* cookie)
	{
		// Never reads the cookie and returns 0 on every call. The KeepAlive argument is a boxed
		// constant, not the cookie.
		GC.KeepAlive(int.MaxValue);
		return 0;
	}

	[SecuritySafeCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool NeedsInitialization()
	{
		// True when the default domain has a per-process part that is not yet initialized. It is
		// also true when the default domain has a native part that is not yet initialized and
		// native startup is still uninitialized. Either condition on its own is enough.
		return (DefaultDomainHasPerProcess() && !Module1.DefaultDomainInitializedPerProcess) || (DefaultDomainHasNative() && !Module1.DefaultDomainInitializedNative && Module1.__native_startup_state == __enative_startup_state.__uninitialized);
	}

	internal static void ResetInitialized()
	{
		// Each Reset method returns one flag to its zero, false or NotStarted value, and touches
		// no other flag.
		Module1.Initialized = 0;
	}

	internal static void ResetUninitialized()
	{
		Module1.Uninitialized = 0;
	}

	internal static void ResetIsDefaultDomain()
	{
		Module1.IsDefaultDomain = false;
	}

	internal static void ResetInitializedPerProcess()
	{
		Module1.InitializedPerProcess = Progress.State.NotStarted;
	}

	internal static void ResetInitializedVtables()
	{
		Module1.InitializedVtables = Progress.State.NotStarted;
	}

	internal static void ResetInitializedPerAppDomain()
	{
		Module1.InitializedPerAppDomain = Progress.State.NotStarted;
	}

	internal static void ResetInitializedNative()
	{
		Module1.InitializedNative = Progress.State.NotStarted;
	}

	[SecurityCritical]
	internal unsafe static void InitializeDefaultAppDomain(LanguageSupport* languageSupport)
	{
		// The message is stored before the work starts. If DefaultDomainInitialize throws, GetRoot
		// on this root then yields this stage's message.
		AssignRoot(&languageSupport->ErrorMessage, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		DefaultDomainInitialize();
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void InitializeUninitializer(LanguageSupport* languageSupport)
	{
		// The message is replaced before the handler is registered, so a failure here reports the
		// unload-registration stage.
		AssignRoot(&languageSupport->ErrorMessage, "The C++ module failed to load during registration for the unload events.\n");
		EventHandler value = new EventHandler(DomainUnload);
		// After registration, ModuleUninitializer calls DomainUnload when the domain unloads.
		ModuleUninitializer._ModuleUninitializer.AddHandler(value);
	}

	[SecurityCritical]
	internal static void UninitializeAppDomain()
	{
		// Runs the app-domain exit callback. Cleanup calls this before it checks whether the
		// default domain must also be torn down.
		_app_exit_callback();
	}

	[SecurityCritical]
	internal unsafe static int UninitializeDefaultDomainCallback(void* cookie)
	{
		// The exit callback runs first, then the per-process flag is cleared.
		_exit_callback();
		Module1.DefaultDomainInitializedPerProcess = false;
		// _cexit runs only if native startup was entered. Resetting the startup state to
		// uninitialized afterwards lets NeedsInitialization report true again.
		if (Module1.DefaultDomainNativeStartupEntered)
		{
			_cexit();
			Module1.__native_startup_state = __enative_startup_state.__uninitialized;
			Module1.DefaultDomainNativeStartupEntered = false;
		}
		// Cleared last, so the native flag stays set until the C runtime exit work above has
		// finished.
		Module1.DefaultDomainInitializedNative = false;
		return 0;
	}

	[PrePrepareMethod]
	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal static void DomainUnload(object source, EventArgs arguments)
	{
		// Interlocked.Exchange returns the previous value, so only the first caller after
		// initialization sees 0 and goes on; later calls, including concurrent ones, do nothing.
		if (Module1.Initialized != 0 && 0 == Interlocked.Exchange(ref Module1.Uninitialized, 1))
		{
			// The domain that brings DomainCount from 1 to 0 is the last one. Only that domain
			// runs the default-domain teardown, and it does so after its own app-domain callback.
			bool lastDomain = 0 == Interlocked.Decrement(ref Module1.DomainCount);
			_app_exit_callback();
			if (lastDomain)
			{
				UninitializeDefaultDomain();
			}
		}
	}

	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void Cleanup(LanguageSupport* languageSupport, Exception innerException)
	{
		try
		{
			// Undoes the increment made by InitializeLanguageSupport. With one domain counted, the
			// decrement gives 0, so the default domain is torn down as well.
			bool lastDomain = 0 == Interlocked.Decrement(ref Module1.DomainCount);
			UninitializeAppDomain();
			if (lastDomain)
			{
				UninitializeDefaultDomain();
			}
		}
		catch (Exception ex)
		{
			// A failure during cleanup is wrapped together with the original load failure, so
			// neither exception is lost.
			ThrowNestedModuleLoadException(innerException, ex);
		}
		catch
		{
			ThrowNestedModuleLoadException(innerException, null);
		}
	}

	[SecurityCritical]
	internal unsafe static LanguageSupport* ConstructLanguageSupport(LanguageSupport* languageSupport)
	{
		// Allocates the GC handle behind ErrorMessage. This must happen before AssignRoot or
		// GetRoot touches the root, and DestructLanguageSupport frees it.
		ConstructRoot(&languageSupport->ErrorMessage);
		return languageSupport;
	}

	[SecurityCritical]
	internal unsafe static void DestructLanguageSupport(LanguageSupport* languageSupport)
	{
		// Frees the ErrorMessage handle and zeroes the root, so the LanguageSupport must not be
		// used for messages afterwards.
		DestructRoot(&languageSupport->ErrorMessage);
	}

	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[DebuggerStepThrough]
	internal unsafe static void InitializeLanguageSupport(LanguageSupport* languageSupport)
	{
		// Records whether DomainCount was raised, so Cleanup decrements only a count this call
		// actually added.
		bool domainCounted = false;
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			AssignRoot(&languageSupport->ErrorMessage, "The C++ module failed to load.\n");
			// Doing the increment inside the finally of an empty try in a constrained region keeps
			// the increment and the flag from being separated by an asynchronous abort.
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
			}
			finally
			{
				Interlocked.Increment(ref Module1.DomainCount);
				domainCounted = true;
			}
			// Later stages overwrite ErrorMessage as they go. Whichever stage fails, its message
			// is the one the catch blocks read.
			InitializeLanguageSupportCore(languageSupport);
		}
		catch (Exception ex)
		{
			if (domainCounted)
			{
				Cleanup(languageSupport, ex);
			}
			// Cleanup runs before the throw, and the ModuleLoadException carries the message of
			// the last stage that was entered.
			throw new ModuleLoadException(GetRoot(&languageSupport->ErrorMessage), ex);
		}
		catch
		{
			// Catches thrown objects that are not Exceptions. No inner exception is available, so
			// null is passed on.
			if (domainCounted)
			{
				Cleanup(languageSupport, null);
			}
			throw new ModuleLoadException(GetRoot(&languageSupport->ErrorMessage), null);
		}
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static GcRoot* ConstructRoot(GcRoot* root)
	{
		// Allocates a normal GC handle with no target yet and stores its value in the root.
		// AssignRoot later sets the target.
		IntPtr value = (IntPtr)GCHandle.Alloc(null);
		*(int*)root = value.ToInt32();
		return root;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void DestructRoot(GcRoot* root)
	{
		// Rebuilds the handle from the stored value and frees it. Zeroing the root afterwards
		// marks it as released.
		IntPtr value = new IntPtr(*(int*)root);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Free();
		*(int*)root = 0;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static GcRoot* AssignRoot(GcRoot* root, string message)
	{
		// Only the handle's target changes; the handle stays allocated and keeps the new message
		// string reachable.
		IntPtr value = new IntPtr(*(int*)root);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Target = message;
		return root;
	}

	[SecuritySafeCritical]
	internal unsafe static string GetRoot(GcRoot* root)
	{
		// Returns the current target as a string, or null if no message has been assigned since
		// the root was constructed.
		IntPtr value = new IntPtr(*(int*)root);
		GCHandle gCHandle = (GCHandle)value;
		return (string)gCHandle.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static ValueType GetLockHandle()
	{
		// Converts the stored pointer back into a GCHandle, boxed as a ValueType, and returns null
		// when no lock has been set.
		if (Module1.LockHandle != null)
		{
			IntPtr value = new IntPtr(Module1.LockHandle);
			return GCHandle.FromIntPtr(value);
		}
		return null;
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsLockInitialized()
	{
		// True when GetLock returns a non-null object.
		return GetLock() != null;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void AddLockRef()
	{
		// On the first reference the handle is cleared, a fresh lock object is installed and the
		// count is zeroed. Every call then adds 1, so the first call leaves the count at 1 and a
		// second call leaves it at 2.
		if (!IsLockInitialized())
		{
			Module1.LockHandle = null;
			SetLock(new object());
			Module1.LockRefCount = 0;
		}
		Module1.LockRefCount++;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ConstructLock()
	{
		// Adds a reference first, then reports whether a lock object exists. The _initatexit
		// methods set up their tables only when this returns true.
		AddLockRef();
		return IsLockInitialized();
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void RemoveLockRef()
	{
		// Each AddLockRef needs exactly one matching call here. The lock is destroyed when the
		// count goes from 1 to 0.
		Module1.LockRefCount--;
		if (Module1.LockRefCount == 0)
		{
			DestructLock();
		}
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static int _initatexit_m()
	{
		// Stays 0 when the lock cannot be constructed, and in that case no table is allocated.
		int result = 0;
		if (ConstructLock())
		{
			// The 128-byte block comes from AllocHGlobal, and the begin pointer is stored only in
			// encoded form. End starts equal to begin, which marks an empty list, and the recorded
			// size is 32.
			IntPtr intPtr = Marshal.AllocHGlobal(128);
			Module1.__onexitbegin_m = EncodePointer(intPtr.ToPointer());
			Module1.__onexitend_m = Module1.__onexitbegin_m;
			Module1.__exit_list_size = 32u;
			result = 1;
		}
		return result;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static int _initatexit_app_domain()
	{
		// Sets up the app-domain table only when the lock exists, using the same 128-byte block
		// and a recorded size of 32.
		if (ConstructLock())
		{
			IntPtr intPtr = Marshal.AllocHGlobal(128);
			Module1.__onexitbegin_app_domain = EncodePointer(intPtr.ToPointer());
			Module1.__onexitend_app_domain = Module1.__onexitbegin_app_domain;
			Module1.__exit_list_size_app_domain = 32u;
		}
		// Returns 1 whether or not the lock and table were set up.
		return 1;
	}

	[DebuggerStepThrough]
	internal static ModuleHandle GetThisModuleHandle()
	{
		// Takes the handle of the module that contains ThisModule, and ResolveMethod resolves
		// tokens against that module.
		return typeof(ThisModule).Module.ModuleHandle;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static delegate*<void *> ResolveMethod(delegate*<void *> methodToken)
	{
		// Treats the incoming pointer value as a metadata token. It resolves that token to a
		// method handle in this module and returns the method's native entry point.
		return (delegate*<void *>)GetThisModuleHandle().ResolveMethodHandle((int)(void*)methodToken).GetFunctionPointer().ToPointer();
	}
}
