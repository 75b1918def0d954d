using System;

/// <summary>
/// One pointer-sized slot: AllocateHandle stores a GCHandle's IntPtr in it, which holds the
/// module's current load-error message.
/// </summary>
internal struct MessageRoot
{
	internal IntPtr handle;
}

internal enum __enative_startup_state
{
	__uninitialized,
	__initializing,
	__initialized
}

namespace ModuleDetails
{
	internal static class Progress
	{
		internal enum State
		{
			NotStarted,
			Started,
			Finished
		}
	}

	/// <summary>
	/// Kept on the stack by the module's start; Initialize reaches its message slot as
	/// MessageRoot*.
	/// </summary>
	internal struct LanguageSupport
	{
		internal MessageRoot messageSlot;
	}

	/// <summary>
	/// Names this assembly's module for GetModuleHandle.
	/// </summary>
	internal class ThisModule
	{
	}

	internal class ModuleLoadException : Exception
	{
		internal ModuleLoadException(string message, Exception innerException)
			: base(message, innerException)
		{
		}
	}
}

namespace Apache.Qpid.Interop
{
	/// <summary>
	/// A transaction whose XidHandle is the address of its native Xid.
	/// </summary>
	internal class XaTransaction
	{
		internal XaTransaction(IntPtr xidHandle)
		{
			XidHandle = xidHandle;
		}

		internal IntPtr XidHandle { get; }
	}

	internal struct DtcCallbackHandler
	{
	}
}
