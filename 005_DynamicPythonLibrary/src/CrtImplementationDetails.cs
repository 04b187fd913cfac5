/*
 * Declares the startup-state enum, a 16-byte GUID layout, a handle-holding root struct and the
 * module-load exception types; ModuleLoadExceptionHandlerException keeps a second, nested
 * exception beside its inner one.
 */
using System;

internal enum __enative_startup_state
{
	__uninitialized,
	__initializing,
	__initialized
}

internal struct _GUID
{
	internal uint Data1;
	internal ushort Data2;
	internal ushort Data3;
	/// <summary>
	/// A fixed buffer of eight bytes, so the struct is unsafe; with the 4+2+2 bytes before it the
	/// struct holds sixteen bytes.
	/// </summary>
	internal unsafe fixed byte Data4[8];
}

internal struct _EXCEPTION_POINTERS { }

namespace CrtImplementationDetails
{
	internal class Progress
	{
		internal enum State
		{
			NotStarted,
			Started,
			Completed
		}
	}

	// A root: the handle of a managed object held by the module's native data.
	internal struct GcRoot
	{
		internal int handle;
	}

	internal struct LanguageSupport
	{
		internal GcRoot ErrorMessage;
	}

	internal class ThisModule
	{
	}

	internal class ModuleLoadException : Exception
	{
		internal ModuleLoadException(string message, Exception innerException) : base(message, innerException)
		{
		}
	}

	internal class ModuleLoadExceptionHandlerException : ModuleLoadException
	{
		internal ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException) : base(message, innerException)
		{
			// Kept apart from InnerException, so that both exceptions stay reachable.
			NestedException = nestedException;
		}

		internal Exception NestedException { get; }
	}
}
