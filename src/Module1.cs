/*
 * Keeps the load and unload bookkeeping for a module that mixes managed and native code, and
 * declares the native functions that module calls. Initialize increments a shared live-domain
 * counter and runs the initialization stages. If any stage throws, Cleanup undoes the count before
 * a ModuleLoadException is thrown, with text read from a GCHandle kept in the first slot of the
 * LanguageSupport block. Unloading goes through DomainUnload, which is hooked to both DomainUnload
 * and ProcessExit; an interlocked guard lets it run once per domain, and the domain whose
 * decrement reaches zero also runs process-wide teardown. The other managed helpers keep the
 * reference-counted lock and the exit lists, pass calls on to native destroy functions, return
 * fixed values, close handles or turn time parts into microseconds.
 */
using System;
using System.Security;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Reflection.Emit;
using System.Reflection;
using System.Threading;
using System.Diagnostics;
using System.Transactions;

internal partial class Module1
{
	/// <summary>
	/// FixedAddressValueType keeps the address of this static value fixed, so native code can hold
	/// a pointer to it. The same holds for every field below. This one and the other Progress.State
	/// fields are put back to NotStarted by their Reset methods.
	/// </summary>
	[FixedAddressValueType]
	internal static ModuleDetails.Progress.State vtablesProgress;

	/// <summary>
	/// Cleared to false by ResetIsDefaultDomain.
	/// </summary>
	[FixedAddressValueType]
	internal static bool isDefaultDomain;

	/// <summary>
	/// Per-app-domain stage progress; ResetPerAppDomainProgress puts it back to NotStarted.
	/// </summary>
	[FixedAddressValueType]
	internal static ModuleDetails.Progress.State perAppDomainProgress;

	/// <summary>
	/// Native stage progress; ResetNativeProgress puts it back to NotStarted.
	/// </summary>
	[FixedAddressValueType]
	internal static ModuleDetails.Progress.State nativeProgress;

	/// <summary>
	/// Used as a 0/1 guard. DomainUnload swaps it to 1 with Interlocked.Exchange and goes on only
	/// when the old value was 0, so the first of several unload events does the work.
	/// ResetDomainUninitialized arms it again.
	/// </summary>
	[FixedAddressValueType]
	internal static int domainUninitialized;

	/// <summary>
	/// DomainUnload does nothing while this is 0, so a domain that never finished initializing does
	/// not decrement the live-domain count. ResetDomainInitialized clears it.
	/// </summary>
	[FixedAddressValueType]
	internal static int domainInitialized;

	/// <summary>
	/// Per-process stage progress; ResetPerProcessProgress puts it back to NotStarted.
	/// </summary>
	[FixedAddressValueType]
	internal static ModuleDetails.Progress.State perProcessProgress;

	/// <summary>
	/// Slot count of the app-domain exit list, set to 32 by _initatexit_app_domain together with a
	/// 256-byte block, which gives 8 bytes per slot.
	/// </summary>
	[FixedAddressValueType]
	internal static ulong __exit_list_size_app_domain;

	/// <summary>
	/// Start of the app-domain exit list, as returned by _encode_pointer rather than the raw
	/// AllocHGlobal address.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static void *__onexitbegin_app_domain;

	/// <summary>
	/// End marker of the app-domain exit list. _initatexit_app_domain sets it equal to the start,
	/// so a new list holds no entries.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static void *__onexitend_app_domain;

	/// <summary>
	/// Number of ConstructLock calls not yet matched by DestructLock. The lock object is freed when
	/// this drops to 0.
	/// </summary>
	[FixedAddressValueType]
	internal static int lockRefCount;

	/// <summary>
	/// Raw GCHandle value for the lock object, or null when none is stored. GetLockHandle turns it
	/// back into a GCHandle.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static void *lockHandle;

	/// <summary>
	/// Declared Unmanaged and without DllImport, so the runtime binds it to native code inside this
	/// same module; PreserveSig keeps the signature exactly as written.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void *_getFiberPtrId();

	/// <summary>
	/// Cdecl import with SetLastError = true: the runtime saves the thread's last error after the
	/// call, readable through Marshal.GetLastWin32Error. The imports below that share this
	/// attribute set behave the same way.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public static extern void _amsg_exit(int p0);

	/// <summary>
	/// Another native body inside this module, declared like _getFiberPtrId.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern void __security_init_cookie();

	/// <summary>
	/// Takes an unsigned 32-bit count and returns nothing.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public static extern void Sleep(uint p0);

	/// <summary>
	/// Wraps the message and cause in a ModuleLoadException and throws it, so it never returns
	/// normally. Initialize calls this with the text GetErrorMessage reads back.
	/// </summary>
	public static void ThrowModuleLoadException(string message, Exception innerException)
	{
		throw new ModuleDetails.ModuleLoadException(message, innerException);
	}

	/// <summary>
	/// Native overload that takes only a message; the managed overload above is the one that also
	/// carries an inner exception.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public static extern void ThrowModuleLoadException(string p0);

	/// <summary>
	/// Takes no arguments and returns nothing.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public static extern void RunNativeStartupStep();

	/// <summary>
	/// Used by Cleanup when undoing a failed load throws too. Throwing here replaces the plain load
	/// exception Initialize would otherwise throw.
	/// </summary>
	public static void ThrowNestedModuleLoadException(Exception innerException, Exception cleanupException)
	{
		// The first failure stays the inner exception; the one that cleanup raised rides along.
		ModuleDetails.ModuleLoadException exception = new ModuleDetails.ModuleLoadException("The C++ module failed to load, and cleanup after the failure failed too.\n", innerException);
		// The key holds the cleanup exception, which is null when Cleanup caught a non-Exception
		// throw.
		exception.Data["CleanupException"] = cleanupException;
		throw exception;
	}

	/// <summary>
	/// Attaches the same handler to both events of the current domain.
	/// </summary>
	public static void RegisterModuleUninitializer(EventHandler handler)
	{
		// The default domain raises no DomainUnload, so process exit runs the handler too.
		AppDomain.CurrentDomain.DomainUnload += handler;
		// A domain that raises both events calls the handler twice; the Interlocked.Exchange guard
		// in DomainUnload turns the second call into a no-op.
		AppDomain.CurrentDomain.ProcessExit += handler;
	}

	/// <summary>
	/// Bound to the "_cexit" entry of modulenative. UninitializeDefaultDomain calls it only while
	/// needsCexit is set.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), System.Runtime.InteropServices.DllImport("modulenative", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_cexit", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public static extern void _cexit();

	/// <summary>
	/// Takes no arguments and returns nothing.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public static extern void terminate();

	/// <summary>
	/// The Construct* imports take the storage to fill as their first argument and return a pointer
	/// of the same type. ConstructString has overloads that take another string pointer, nothing
	/// more, a char pointer with a ulong count, or a char pointer alone.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.w *ConstructString(std.w *p0, std.w *p1);

	/// <summary>
	/// Counterpart of ConstructString, taking the same pointer type.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void DestroyString(std.w *p0);

	/// <summary>
	/// Returns a pointer to characters read from the given string object.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern sbyte *StringCStr(std.w *p0);

	/// <summary>
	/// The @ prefix lets the C# keyword new be used as a method name. It takes a ulong byte count
	/// and returns an untyped pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void *@new(ulong p0);

	/// <summary>
	/// Bound to the "delete" entry of modulenative. The managed delete overload with two pointers
	/// is a separate method, and the ReleaseOwnedPointer and Deallocate helpers call this one.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), System.Runtime.InteropServices.DllImport("modulenative", CallingConvention = CallingConvention.Cdecl, EntryPoint = "delete", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void delete(void *p0);

	/// <summary>
	/// Takes an untyped pointer and returns nothing.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void FreeMemory(void *p0);

	/// <summary>
	/// Copy form: the second argument is an existing exception object. Overloads taking a
	/// char-pointer pointer or nothing extra are declared lower down.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.exception *ConstructStdException(std.exception *p0, std.exception *p1);

	/// <summary>
	/// Counterpart of ConstructStdException.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void DestroyStdException(std.exception *p0);

	/// <summary>
	/// Bound to "_encode_pointer" in modulenative. _initatexit_m and _initatexit_app_domain store
	/// what this returns, not the raw AllocHGlobal address.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), System.Runtime.InteropServices.DllImport("modulenative", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_encode_pointer", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void *_encode_pointer(void *p0);

	/// <summary>
	/// Bound to "_decode_pointer" in modulenative; takes and returns an untyped pointer, like
	/// _encode_pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), System.Runtime.InteropServices.DllImport("modulenative", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_decode_pointer", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void *_decode_pointer(void *p0);

	/// <summary>
	/// Takes nothing and returns an untyped pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void *_encoded_null();

	/// <summary>
	/// Takes a pointer to _EXCEPTION_POINTERS and returns an int.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS *p0);

	/// <summary>
	/// Fills the given storage from a signed 64-bit value and returns the same pointer type.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern qpid.sys.Duration *ConstructDuration(qpid.sys.Duration *p0, long p1);

	/// <summary>
	/// Returns a byte from native code. The header and method versions of this query are managed
	/// methods lower down that return fixed bytes.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern byte ContentBodyType(qpid.framing.AMQContentBody *p0);

	/// <summary>
	/// Passes the content body to a const visitor.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ContentBodyAccept(qpid.framing.AMQContentBody *p0, qpid.framing.AMQBodyConstVisitor *p1);

	/// <summary>
	/// Writes into the storage given as the second argument and returns a pointer of that type.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern boost.bm *ContentBodyClone(qpid.framing.AMQContentBody *p0, boost.bm *p1);

	/// <summary>
	/// Overload taking only the storage to fill.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.w *ConstructString(std.w *p0);

	/// <summary>
	/// Overload taking a char pointer and an explicit ulong length.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.w *ConstructString(std.w *p0, sbyte *p1, ulong p2);

	/// <summary>
	/// Overload taking a char pointer without a length.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.w *ConstructString(std.w *p0, sbyte *p1);

	/// <summary>
	/// Takes nothing and returns an int.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public static extern int __CxxQueryExceptionSize();

	/// <summary>
	/// Takes an untyped pointer and returns an int.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern int __CxxDetectRethrow(void *p0);

	/// <summary>
	/// Bound to "DestroyQpidException" in modulenative. DestroyClosedException passes its pointer
	/// here after casting.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), System.Runtime.InteropServices.DllImport("modulenative", CallingConvention = CallingConvention.Cdecl, EntryPoint = "DestroyQpidException", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void DestroyQpidException(qpid.Exception *p0);

	/// <summary>
	/// Returns a char pointer for the given exception.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern sbyte *QpidExceptionWhat(qpid.Exception *p0);

	/// <summary>
	/// Writes into the string storage given as the second argument and returns it.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.w *QpidExceptionGetPrefix(qpid.Exception *p0, std.w *p1);

	/// <summary>
	/// Same shape as QpidExceptionGetPrefix.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.w *QpidExceptionGetMessage(qpid.Exception *p0, std.w *p1);

	/// <summary>
	/// Construct/Destroy pair for a connection object.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern qpid.client.Connection *ConstructConnection(qpid.client.Connection *p0);

	/// <summary>
	/// Counterpart of ConstructConnection.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void DestroyConnection(qpid.client.Connection *p0);

	/// <summary>
	/// Takes the connection, four string pointers, an int and a ushort, in the order declared.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ConnectionOpen(qpid.client.Connection *p0, std.w *p1, int p2, std.w *p3, std.w *p4, std.w *p5, ushort p6);

	/// <summary>
	/// Takes only the connection pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ConnectionClose(qpid.client.Connection *p0);

	/// <summary>
	/// Returns a pointer to the connection's settings object.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern qpid.client.ConnectionSettings *ConnectionGetSettings(qpid.client.Connection *p0);

	/// <summary>
	/// The content body has four native framing calls here (encoded size, encode, decode, print).
	/// The header and transfer bodies have matching sets.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint ContentBodyEncodedSize(qpid.framing.AMQContentBody *p0);

	/// <summary>
	/// Writes the body into the given buffer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ContentBodyEncode(qpid.framing.AMQContentBody *p0, qpid.framing.Buffer *p1);

	/// <summary>
	/// Reads from the buffer; the uint is passed through to native code.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ContentBodyDecode(qpid.framing.AMQContentBody *p0, qpid.framing.Buffer *p1, uint p2);

	/// <summary>
	/// Writes the body to the given stream object.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ContentBodyPrint(qpid.framing.AMQContentBody *p0, std.z *p1);

	/// <summary>
	/// Header-body counterpart of ContentBodyEncodedSize.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint HeaderBodyEncodedSize(qpid.framing.AMQHeaderBody *p0);

	/// <summary>
	/// Writes the header body into the buffer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void HeaderBodyEncode(qpid.framing.AMQHeaderBody *p0, qpid.framing.Buffer *p1);

	/// <summary>
	/// Reads the header body from the buffer with a uint argument.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void HeaderBodyDecode(qpid.framing.AMQHeaderBody *p0, qpid.framing.Buffer *p1, uint p2);

	/// <summary>
	/// Writes the header body to the stream object.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void HeaderBodyPrint(qpid.framing.AMQHeaderBody *p0, std.z *p1);

	/// <summary>
	/// Passes the header body to a const visitor.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void HeaderBodyAccept(qpid.framing.AMQHeaderBody *p0, qpid.framing.AMQBodyConstVisitor *p1);

	/// <summary>
	/// Takes the common body base pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void DestroyBody(qpid.framing.AMQBody *p0);

	/// <summary>
	/// Copy form; the single-argument overload is declared lower down.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern qpid.framing.FieldTable *ConstructFieldTable(qpid.framing.FieldTable *p0, qpid.framing.FieldTable *p1);

	/// <summary>
	/// Counterpart of ConstructFieldTable.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void DestroyFieldTable(qpid.framing.FieldTable *p0);

	/// <summary>
	/// Fills the given storage and returns the same pointer type.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern qpid.sys.AbsTime *AbsTimeNow(qpid.sys.AbsTime *p0);

	/// <summary>
	/// Takes the exception object and its throw description.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void _CxxThrowException(void *p0, _s__ThrowInfo *p1);

	/// <summary>
	/// Takes an untyped pointer and an int.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void __CxxUnregisterExceptionObject(void *p0, int p1);

	/// <summary>
	/// Takes nothing and returns an int.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public static extern int _purecall();

	/// <summary>
	/// Takes three untyped pointers and an int and returns an int.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern int __CxxExceptionFilter(void *p0, void *p1, int p2, void *p3);

	/// <summary>
	/// Takes nothing and returns nothing.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public static extern void _invalid_parameter_noinfo();

	/// <summary>
	/// Takes two untyped pointers and returns an int.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern int __CxxRegisterExceptionObject(void *p0, void *p1);

	/// <summary>
	/// Overload whose second argument is a pointer to a char pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.exception *ConstructStdException(std.exception *p0, sbyte **p1);

	/// <summary>
	/// Overload taking only the storage.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.exception *ConstructStdException(std.exception *p0);

	/// <summary>
	/// Returns a char pointer for the given exception.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern sbyte *StdExceptionWhat(std.exception *p0);

	/// <summary>
	/// Overload taking only the storage.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern qpid.framing.FieldTable *ConstructFieldTable(qpid.framing.FieldTable *p0);

	/// <summary>
	/// Fills the given session storage.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern qpid.client.AsyncSession_0_10 *CreateAsyncSession(qpid.client.AsyncSession_0_10 *p0);

	/// <summary>
	/// Builds a session of this type in the first argument from the base session in the second.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern qpid.client.AsyncSession_0_10 *ConvertToAsyncSession(qpid.client.AsyncSession_0_10 *p0, qpid.client.SessionBase_0_10 *p1);

	/// <summary>
	/// Same as ConvertToAsyncSession, for the other session type.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern qpid.client.Session_0_10 *ConvertToSession(qpid.client.Session_0_10 *p0, qpid.client.SessionBase_0_10 *p1);

	/// <summary>
	/// Bool parameters marked MarshalAs(UnmanagedType.U1) cross as a single byte. The Session*
	/// imports take the session first and the result storage second, and return the result pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern qpid.client.Completion *SessionMessageAccept(qpid.client.no_keyword.AsyncSession_0_10 *p0, qpid.client.Completion *p1, qpid.framing.SequenceSet *p2, [MarshalAs(UnmanagedType.U1)] bool p3);

	/// <summary>
	/// Takes a string pointer and a one-byte bool after the result storage.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern qpid.client.Completion *SessionMessageCancel(qpid.client.no_keyword.AsyncSession_0_10 *p0, qpid.client.Completion *p1, std.w *p2, [MarshalAs(UnmanagedType.U1)] bool p3);

	/// <summary>
	/// Takes only a one-byte bool after the result storage.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern qpid.client.Completion *SessionExecutionSync(qpid.client.no_keyword.AsyncSession_0_10 *p0, qpid.client.Completion *p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	/// <summary>
	/// The five SessionDtx* imports take an Xid pointer after the result storage. Start and End
	/// take three one-byte bools, Commit takes two, and Prepare and Rollback take one.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern qpid.client.ba *SessionDtxStart(qpid.client.no_keyword.AsyncSession_0_10 *p0, qpid.client.ba *p1, qpid.framing.Xid *p2, [MarshalAs(UnmanagedType.U1)] bool p3, [MarshalAs(UnmanagedType.U1)] bool p4, [MarshalAs(UnmanagedType.U1)] bool p5);

	/// <summary>
	/// Same shape as SessionDtxStart.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern qpid.client.ba *SessionDtxEnd(qpid.client.no_keyword.AsyncSession_0_10 *p0, qpid.client.ba *p1, qpid.framing.Xid *p2, [MarshalAs(UnmanagedType.U1)] bool p3, [MarshalAs(UnmanagedType.U1)] bool p4, [MarshalAs(UnmanagedType.U1)] bool p5);

	/// <summary>
	/// Two one-byte bools follow the Xid.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern qpid.client.ba *SessionDtxCommit(qpid.client.no_keyword.AsyncSession_0_10 *p0, qpid.client.ba *p1, qpid.framing.Xid *p2, [MarshalAs(UnmanagedType.U1)] bool p3, [MarshalAs(UnmanagedType.U1)] bool p4);

	/// <summary>
	/// One one-byte bool follows the Xid.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern qpid.client.ba *SessionDtxPrepare(qpid.client.no_keyword.AsyncSession_0_10 *p0, qpid.client.ba *p1, qpid.framing.Xid *p2, [MarshalAs(UnmanagedType.U1)] bool p3);

	/// <summary>
	/// Same shape as SessionDtxPrepare.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern qpid.client.ba *SessionDtxRollback(qpid.client.no_keyword.AsyncSession_0_10 *p0, qpid.client.ba *p1, qpid.framing.Xid *p2, [MarshalAs(UnmanagedType.U1)] bool p3);

	/// <summary>
	/// Takes three string pointers and a field table before the one-byte bool.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern qpid.client.Completion *SessionExchangeBind(qpid.client.no_keyword.AsyncSession_0_10 *p0, qpid.client.Completion *p1, std.w *p2, std.w *p3, std.w *p4, qpid.framing.FieldTable *p5, [MarshalAs(UnmanagedType.U1)] bool p6);

	/// <summary>
	/// Takes the future and the session implementation it belongs to.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void FutureWait(qpid.client.Future *p0, qpid.client.SessionImpl *p1);

	/// <summary>
	/// Bound to "DestroySessionBase" in modulenative. DestroySession passes its pointer here after
	/// casting.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), System.Runtime.InteropServices.DllImport("modulenative", CallingConvention = CallingConvention.Cdecl, EntryPoint = "DestroySessionBase", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void DestroySessionBase(qpid.client.SessionBase_0_10 *p0);

	/// <summary>
	/// Takes only the base session pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void SessionClose(qpid.client.SessionBase_0_10 *p0);

	/// <summary>
	/// Takes a sequence set and a one-byte bool.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void SessionMarkCompleted(qpid.client.SessionBase_0_10 *p0, qpid.framing.SequenceSet *p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	/// <summary>
	/// Fills the session storage in the second argument, using a string pointer and a uint.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern qpid.client.Session_0_10 *ConnectionNewSession(qpid.client.Connection *p0, qpid.client.Session_0_10 *p1, std.w *p2, uint p3);

	/// <summary>
	/// Bound to "DestroyCompletion" in modulenative. DestroyXaResultCompletion passes its pointer
	/// here after casting.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), System.Runtime.InteropServices.DllImport("modulenative", CallingConvention = CallingConvention.Cdecl, EntryPoint = "DestroyCompletion", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void DestroyCompletion(qpid.client.Completion *p0);

	/// <summary>
	/// Takes only the completion pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void CompletionWait(qpid.client.Completion *p0);

	/// <summary>
	/// Builds the manager in the first argument over the given session.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern qpid.client.SubscriptionManager *ConstructSubscriptionManager(qpid.client.SubscriptionManager *p0, qpid.client.Session_0_10 *p1);

	/// <summary>
	/// Counterpart of ConstructSubscriptionManager.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void DestroySubscriptionManager(qpid.client.SubscriptionManager *p0);

	/// <summary>
	/// Fills the future storage from a body, a frame set and a one-byte bool, and returns it.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern qpid.client.Future *SessionSend(qpid.client.SessionImpl *p0, qpid.client.Future *p1, qpid.framing.AMQBody *p2, qpid.framing.FrameSet *p3, [MarshalAs(UnmanagedType.U1)] bool p4);

	/// <summary>
	/// Setter paired with HeaderGetSync; both move the flag as one byte.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void HeaderSetSync(qpid.framing.Header *p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	/// <summary>
	/// The return value also crosses as a single byte.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool HeaderGetSync(qpid.framing.Header *p0);

	/// <summary>
	/// The plain header has the same encode, decode and size calls as the body types.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void HeaderEncode(qpid.framing.Header *p0, qpid.framing.Buffer *p1);

	/// <summary>
	/// Reads the header from the buffer with a uint argument.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void HeaderDecode(qpid.framing.Header *p0, qpid.framing.Buffer *p1, uint p2);

	/// <summary>
	/// Returns the header's encoded size as a uint.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint HeaderEncodedSize(qpid.framing.Header *p0);

	/// <summary>
	/// Takes the method body pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void DestroyMethodBody(qpid.framing.AMQMethodBody *p0);

	/// <summary>
	/// The transfer body's encode, decode, size and print calls, in the order used for the other
	/// body types.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void TransferBodyEncode(qpid.framing.MessageTransferBody *p0, qpid.framing.Buffer *p1);

	/// <summary>
	/// Reads the transfer body from the buffer with a uint argument.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void TransferBodyDecode(qpid.framing.MessageTransferBody *p0, qpid.framing.Buffer *p1, uint p2);

	/// <summary>
	/// Returns the transfer body's encoded size as a uint.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint TransferBodyEncodedSize(qpid.framing.MessageTransferBody *p0);

	/// <summary>
	/// Writes the transfer body to the stream object.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void TransferBodyPrint(qpid.framing.MessageTransferBody *p0, std.z *p1);

	/// <summary>
	/// Writes into the string storage given as the second argument and returns it.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.w *ClosedExceptionGetPrefix(qpid.ClosedException *p0, std.w *p1);

	/// <summary>
	/// Returns a ulong length for a char pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern ulong CStringLength(sbyte *p0);

	/// <summary>
	/// Compares two int pointers and returns a one-byte bool.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool CompareValues(int *p0, int *p1);

	/// <summary>
	/// Stream-state query returning a one-byte bool.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool StreamFailed(std.ios_base *p0);

	/// <summary>
	/// Returns an int for the stream.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern int StreamFlags(std.ios_base *p0);

	/// <summary>
	/// Getter overload; the overload with a long argument takes a new value.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern long StreamWidth(std.ios_base *p0);

	/// <summary>
	/// Overload that takes a long and returns a long.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern long StreamWidth(std.ios_base *p0, long p1);

	/// <summary>
	/// Takes and returns the same stream pointer type.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.z *FlushStream(std.z *p0);

	/// <summary>
	/// Fills the given storage from a ushort.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern boost.gregorian.greg_month *ConstructGregMonth(boost.gregorian.greg_month *p0, ushort p1);

	/// <summary>
	/// Returns a ushort from the given object.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern ushort GregMonthNumber(boost.gregorian.greg_month *p0);

	/// <summary>
	/// Copy form; an overload taking only the storage is declared lower down.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern boost.thread_resource_error *ConstructThreadResourceError(boost.thread_resource_error *p0, boost.thread_resource_error *p1);

	/// <summary>
	/// Copy form for the base thread exception type.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern boost.thread_exception *ConstructThreadException(boost.thread_exception *p0, boost.thread_exception *p1);

	/// <summary>
	/// Native body inside this module; takes an int pointer and a bit index and returns a one-byte
	/// bool.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool BitTestAndSet(int *p0, int p1);

	/// <summary>
	/// Bound to "TimedMutexUnlock" in modulenative with no calling convention given, so the
	/// DllImport default applies. ReleaseLock calls it.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), System.Runtime.InteropServices.DllImport("modulenative", EntryPoint = "TimedMutexUnlock"), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void TimedMutexUnlock(boost.detail.basic_timed_mutex *p0);

	/// <summary>
	/// Native body inside this module; returns an untyped pointer for the given mutex.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void *GetMutexEvent(boost.detail.basic_timed_mutex *p0);

	/// <summary>
	/// StringData and StringSize return a char pointer and a ulong count for one string.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern sbyte *StringData(std.w *p0);

	/// <summary>
	/// Returns a ulong size.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern ulong StringSize(std.w *p0);

	/// <summary>
	/// Takes an int and a one-byte bool.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void SetStreamState(std.aa *p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	/// <summary>
	/// Returns the buffer pointer for the given stream object.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.ab *GetStreamBuffer(std.aa *p0);

	/// <summary>
	/// Takes and returns the same stream pointer type.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.z *EndLine(std.z *p0);

	/// <summary>
	/// Writes one sbyte and returns an int.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern int StreamBufferPutChar(std.ab *p0, sbyte p1);

	/// <summary>
	/// LockStreamBuffer and UnlockStreamBuffer take the same buffer pointer type.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void LockStreamBuffer(std.ab *p0);

	/// <summary>
	/// Returns a single sbyte.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern sbyte StreamFillChar(std.aa *p0);

	/// <summary>
	/// Counterpart of LockStreamBuffer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void UnlockStreamBuffer(std.ab *p0);

	/// <summary>
	/// Returns a stream pointer for the given stream object.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.z *GetTiedStream(std.aa *p0);

	/// <summary>
	/// Takes a stream pointer and returns nothing.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void OutputSuffix(std.z *p0);

	/// <summary>
	/// Writes a count of chars given as a long and returns a long.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern long StreamBufferPutChars(std.ab *p0, sbyte *p1, long p2);

	/// <summary>
	/// Fills the second argument using a string pointer and returns it.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern boost.gu *DemuxAdd(qpid.client.Demux *p0, boost.gu *p1, std.w *p2);

	/// <summary>
	/// Takes two string pointers, four one-byte bools, a field table and one more one-byte bool, in
	/// that order.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern qpid.client.Completion *SessionQueueDeclare(qpid.client.no_keyword.AsyncSession_0_10 *p0, qpid.client.Completion *p1, std.w *p2, std.w *p3, [MarshalAs(UnmanagedType.U1)] bool p4, [MarshalAs(UnmanagedType.U1)] bool p5, [MarshalAs(UnmanagedType.U1)] bool p6, [MarshalAs(UnmanagedType.U1)] bool p7, qpid.framing.FieldTable *p8, [MarshalAs(UnmanagedType.U1)] bool p9);

	/// <summary>
	/// Takes only the base session pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void SessionSync(qpid.client.SessionBase_0_10 *p0);

	/// <summary>
	/// Copy form; DestroySubscription is its counterpart.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern qpid.client.Subscription *ConstructSubscription(qpid.client.Subscription *p0, qpid.client.Subscription *p1);

	/// <summary>
	/// Counterpart of ConstructSubscription.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void DestroySubscription(qpid.client.Subscription *p0);

	/// <summary>
	/// Writes into the string storage given as the second argument and returns it.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.w *SubscriptionGetName(qpid.client.Subscription *p0, std.w *p1);

	/// <summary>
	/// Returns a settings pointer for the subscription.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern qpid.client.SubscriptionSettings *SubscriptionGetSettings(qpid.client.Subscription *p0);

	/// <summary>
	/// Takes the subscription and a flow-control object.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void SubscriptionSetFlowControl(qpid.client.Subscription *p0, qpid.client.FlowControl *p1);

	/// <summary>
	/// Takes the subscription and a sequence set.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void SubscriptionAccept(qpid.client.Subscription *p0, qpid.framing.SequenceSet *p1);

	/// <summary>
	/// Takes only the subscription pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void SubscriptionCancel(qpid.client.Subscription *p0);

	/// <summary>
	/// Takes a uint credit count.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void SubscriptionGrantMessageCredit(qpid.client.Subscription *p0, uint p1);

	/// <summary>
	/// Fills the subscription storage in the second argument from a local queue, two string
	/// pointers and settings.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern qpid.client.Subscription *SubscriptionManagerSubscribe(qpid.client.SubscriptionManager *p0, qpid.client.Subscription *p1, qpid.client.LocalQueue *p2, std.w *p3, qpid.client.SubscriptionSettings *p4, std.w *p5);

	/// <summary>
	/// Construct/Destroy pair for a local queue.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern qpid.client.LocalQueue *ConstructLocalQueue(qpid.client.LocalQueue *p0);

	/// <summary>
	/// Counterpart of ConstructLocalQueue.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void DestroyLocalQueue(qpid.client.LocalQueue *p0);

	/// <summary>
	/// Each Get* for an optional field has a matching Has* that returns a one-byte bool.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.w *ReplyToGetExchange(qpid.framing.ReplyTo *p0);

	/// <summary>
	/// Presence check paired with ReplyToGetExchange.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool ReplyToHasExchange(qpid.framing.ReplyTo *p0);

	/// <summary>
	/// Getter paired with ReplyToHasRoutingKey.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.w *ReplyToGetRoutingKey(qpid.framing.ReplyTo *p0);

	/// <summary>
	/// Presence check paired with ReplyToGetRoutingKey.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool ReplyToHasRoutingKey(qpid.framing.ReplyTo *p0);

	/// <summary>
	/// The MessageProperties imports come in Get/Has pairs, and setters for the same fields follow
	/// lower down.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.w *MessagePropertiesGetContentType(qpid.framing.MessageProperties *p0);

	/// <summary>
	/// Presence check paired with MessagePropertiesGetContentType.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool MessagePropertiesHasContentType(qpid.framing.MessageProperties *p0);

	/// <summary>
	/// Returns the reply-to object pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern qpid.framing.ReplyTo *MessagePropertiesGetReplyTo(qpid.framing.MessageProperties *p0);

	/// <summary>
	/// Presence check paired with MessagePropertiesGetReplyTo.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool MessagePropertiesHasReplyTo(qpid.framing.MessageProperties *p0);

	/// <summary>
	/// Getter paired with MessagePropertiesHasCorrelationId.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.w *MessagePropertiesGetCorrelationId(qpid.framing.MessageProperties *p0);

	/// <summary>
	/// Presence check paired with MessagePropertiesGetCorrelationId.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool MessagePropertiesHasCorrelationId(qpid.framing.MessageProperties *p0);

	/// <summary>
	/// Getter paired with MessagePropertiesHasUserId.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.w *MessagePropertiesGetUserId(qpid.framing.MessageProperties *p0);

	/// <summary>
	/// Presence check paired with MessagePropertiesGetUserId.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool MessagePropertiesHasUserId(qpid.framing.MessageProperties *p0);

	/// <summary>
	/// Getter paired with MessagePropertiesHasAppId.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.w *MessagePropertiesGetAppId(qpid.framing.MessageProperties *p0);

	/// <summary>
	/// Presence check paired with MessagePropertiesGetAppId.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool MessagePropertiesHasAppId(qpid.framing.MessageProperties *p0);

	/// <summary>
	/// Returns a field table pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern qpid.framing.FieldTable *MessagePropertiesGetApplicationHeaders(qpid.framing.MessageProperties *p0);

	/// <summary>
	/// Presence check paired with MessagePropertiesGetApplicationHeaders.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool MessagePropertiesHasApplicationHeaders(qpid.framing.MessageProperties *p0);

	/// <summary>
	/// Returns a ulong size for the frame set.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern ulong FrameSetContentSize(qpid.framing.FrameSet *p0);

	/// <summary>
	/// Returns the header body pointer of the frame set.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern qpid.framing.AMQHeaderBody *FrameSetGetHeaders(qpid.framing.FrameSet *p0);

	/// <summary>
	/// Takes the set and a sequence number pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void SequenceSetAdd(qpid.framing.SequenceSet *p0, qpid.framing.SequenceNumber *p1);

	/// <summary>
	/// Returns an int count.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern int FieldTableCount(qpid.framing.FieldTable *p0);

	/// <summary>
	/// The delivery-property imports follow the same Get/Has pairing.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern byte DeliveryGetMode(qpid.framing.DeliveryProperties *p0);

	/// <summary>
	/// Presence check paired with DeliveryGetMode.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool DeliveryHasMode(qpid.framing.DeliveryProperties *p0);

	/// <summary>
	/// Returns a ulong value.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern ulong DeliveryGetTtl(qpid.framing.DeliveryProperties *p0);

	/// <summary>
	/// Presence check paired with DeliveryGetTtl.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool DeliveryHasTtl(qpid.framing.DeliveryProperties *p0);

	/// <summary>
	/// Getter paired with DeliveryHasRoutingKey.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.w *DeliveryGetRoutingKey(qpid.framing.DeliveryProperties *p0);

	/// <summary>
	/// Presence check paired with DeliveryGetRoutingKey.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool DeliveryHasRoutingKey(qpid.framing.DeliveryProperties *p0);

	/// <summary>
	/// Builds the exception in the first argument from a string pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern qpid.ClosedException *ConstructClosedException(qpid.ClosedException *p0, std.w *p1);

	/// <summary>
	/// Fills the first argument from a time pointer and a duration pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern qpid.sys.AbsTime *ConstructAbsTime(qpid.sys.AbsTime *p0, qpid.sys.AbsTime *p1, qpid.sys.Duration *p2);

	/// <summary>
	/// Fills the given storage and returns it.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern qpid.sys.AbsTime *AbsTimeFarFuture(qpid.sys.AbsTime *p0);

	/// <summary>
	/// Writes into the given FILETIME structure.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void GetSystemTimeAsFileTime(boost.date_time.winapi.FILETIME *p0);

	/// <summary>
	/// The timeout argument is passed by value, not by pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool InterruptibleWait(void *p0, boost.detail.timeout p1);

	/// <summary>
	/// Takes a handle and returns an int.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern int SetEvent(void *p0);

	/// <summary>
	/// Takes a handle and a uint and returns a uint.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint WaitForSingleObject(void *p0, uint p1);

	/// <summary>
	/// Takes security attributes, two ints and a char pointer, and returns a handle.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void *CreateSemaphoreA(boost.detail.win32._SECURITY_ATTRIBUTES *p0, int p1, int p2, sbyte *p3);

	/// <summary>
	/// Takes nothing and returns a handle.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void *GetCurrentProcess();

	/// <summary>
	/// Bound to "CloseHandle" in modulenative. AssignHandle and CleanupHandle call it.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), System.Runtime.InteropServices.DllImport("modulenative", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CloseHandle", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern int CloseHandle(void *p0);

	/// <summary>
	/// Same parameter shape as CreateSemaphoreA.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void *CreateEventA(boost.detail.win32._SECURITY_ATTRIBUTES *p0, int p1, int p2, sbyte *p3);

	/// <summary>
	/// The fourth argument is a handle pointer that the call writes to.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern int DuplicateHandle(void *p0, void *p1, void *p2, void **p3, uint p4, int p5, uint p6);

	/// <summary>
	/// Takes nothing and returns a uint.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public static extern uint GetCurrentThreadId();

	/// <summary>
	/// Takes a handle, an int and an int pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern int ReleaseSemaphore(void *p0, int p1, int *p2);

	/// <summary>
	/// Takes nothing and returns a uint.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public static extern uint GetTickCount();

	/// <summary>
	/// Overload taking only the storage.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern boost.thread_resource_error *ConstructThreadResourceError(boost.thread_resource_error *p0);

	/// <summary>
	/// Counterpart of ConstructThreadResourceError.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void DestroyThreadResourceError(boost.thread_resource_error *p0);

	/// <summary>
	/// Takes a pointer to a 64-bit time value and returns a tm pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern tm *_gmtime64(long *p0);

	/// <summary>
	/// Takes nothing and returns a one-byte bool.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern bool QueryNativeFlag();

	/// <summary>
	/// ContentBodyData and ContentBodyDataConst both return a string pointer for the body.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.w *ContentBodyData(qpid.framing.AMQContentBody *p0);

	/// <summary>
	/// Same shape as ContentBodyData.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.w *ContentBodyDataConst(qpid.framing.AMQContentBody *p0);

	/// <summary>
	/// StringAssign and StringAppend take a char pointer with a ulong count and return the string
	/// pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.w *StringAssign(std.w *p0, sbyte *p1, ulong p2);

	/// <summary>
	/// Same shape as StringAssign.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.w *StringAppend(std.w *p0, sbyte *p1, ulong p2);

	/// <summary>
	/// Fills the given content-body storage.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern qpid.framing.AMQContentBody *ConstructContentBody(qpid.framing.AMQContentBody *p0);

	/// <summary>
	/// Builds the frame set in the first argument from a sequence number.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern qpid.framing.FrameSet *ConstructFrameSet(qpid.framing.FrameSet *p0, qpid.framing.SequenceNumber *p1);

	/// <summary>
	/// Takes the frame set and a frame pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void FrameSetAppend(qpid.framing.FrameSet *p0, qpid.framing.AMQFrame *p1);

	/// <summary>
	/// The two ConstructFrame overloads differ only in the type of the second argument.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern qpid.framing.AMQFrame *ConstructFrame(qpid.framing.AMQFrame *p0, qpid.framing.AMQBody *p1);

	/// <summary>
	/// Overload taking the other pointer type as its second argument.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern qpid.framing.AMQFrame *ConstructFrame(qpid.framing.AMQFrame *p0, boost.bm *p1);

	/// <summary>
	/// FrameGetBody and FrameGetBodyConst both return the body base pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern qpid.framing.AMQBody *FrameGetBody(qpid.framing.AMQFrame *p0);

	/// <summary>
	/// Same shape as FrameGetBody.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern qpid.framing.AMQBody *FrameGetBodyConst(qpid.framing.AMQFrame *p0);

	/// <summary>
	/// Takes nothing and returns a uint.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public static extern uint QueryNativeCounter();

	/// <summary>
	/// Takes two string pointers and returns one.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.w *AssignString(std.w *p0, std.w *p1);

	/// <summary>
	/// The setters take the object and the new value pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ReplyToSetExchange(qpid.framing.ReplyTo *p0, std.w *p1);

	/// <summary>
	/// Same shape as ReplyToSetExchange.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void ReplyToSetRoutingKey(qpid.framing.ReplyTo *p0, std.w *p1);

	/// <summary>
	/// Setter counterparts of the MessageProperties Get/Has pairs.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void MessagePropertiesSetContentType(qpid.framing.MessageProperties *p0, std.w *p1);

	/// <summary>
	/// Takes the properties and a reply-to pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void MessagePropertiesSetReplyTo(qpid.framing.MessageProperties *p0, qpid.framing.ReplyTo *p1);

	/// <summary>
	/// Same shape as MessagePropertiesSetContentType.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void MessagePropertiesSetCorrelationId(qpid.framing.MessageProperties *p0, std.w *p1);

	/// <summary>
	/// Same shape as MessagePropertiesSetContentType.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void MessagePropertiesSetUserId(qpid.framing.MessageProperties *p0, std.w *p1);

	/// <summary>
	/// Same shape as MessagePropertiesSetContentType.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void MessagePropertiesSetAppId(qpid.framing.MessageProperties *p0, std.w *p1);

	/// <summary>
	/// Takes the properties and a field table pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void MessagePropertiesSetApplicationHeaders(qpid.framing.MessageProperties *p0, qpid.framing.FieldTable *p1);

	/// <summary>
	/// Fills the given storage; the flag crosses as one byte.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern qpid.framing.Uuid *ConstructUuid(qpid.framing.Uuid *p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	/// <summary>
	/// Takes two field table pointers and returns one.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern qpid.framing.FieldTable *AssignFieldTable(qpid.framing.FieldTable *p0, qpid.framing.FieldTable *p1);

	/// <summary>
	/// Takes a string key and a string value.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void FieldTableSetString(qpid.framing.FieldTable *p0, std.w *p1, std.w *p2);

	/// <summary>
	/// Takes a string key and an int value.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void FieldTableSetInt(qpid.framing.FieldTable *p0, std.w *p1, int p2);

	/// <summary>
	/// Delivery setters take the properties and the new value.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void DeliverySetMode(qpid.framing.DeliveryProperties *p0, byte p1);

	/// <summary>
	/// Same shape as DeliverySetMode, with a ulong value.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void DeliverySetTtl(qpid.framing.DeliveryProperties *p0, ulong p1);

	/// <summary>
	/// Same shape as DeliverySetMode, with a string pointer value.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void DeliverySetRoutingKey(qpid.framing.DeliveryProperties *p0, std.w *p1);

	/// <summary>
	/// The last argument is a pointer to a pointer that receives the result.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern int DtcGetTransactionManager(sbyte *p0, sbyte *p1, _GUID *p2, uint p3, ushort p4, void *p5, void **p6);

	/// <summary>
	/// The Dtc* callback entries are native bodies inside this module, and each takes the
	/// DtcCallbackHandler pointer first. QueryInterface, AddRef and Release have the IUnknown
	/// shapes.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public unsafe static extern int DtcPrepareRequest(Apache.Qpid.Interop.DtcCallbackHandler *p0, int p1, uint p2, int p3, int p4);

	/// <summary>
	/// Takes a uint and a BOID pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public unsafe static extern int DtcCommitRequest(Apache.Qpid.Interop.DtcCallbackHandler *p0, uint p1, BOID *p2);

	/// <summary>
	/// Takes two BOID pointers and an int.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public unsafe static extern int DtcAbortRequest(Apache.Qpid.Interop.DtcCallbackHandler *p0, BOID *p1, int p2, BOID *p3);

	/// <summary>
	/// Takes only the handler pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public unsafe static extern int DtcTMDown(Apache.Qpid.Interop.DtcCallbackHandler *p0);

	/// <summary>
	/// Writes the result through its last pointer argument.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public unsafe static extern int DtcQueryInterface(Apache.Qpid.Interop.DtcCallbackHandler *p0, _GUID *p1, void **p2);

	/// <summary>
	/// AddRef and Release return uint counts.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint DtcAddRef(Apache.Qpid.Interop.DtcCallbackHandler *p0);

	/// <summary>
	/// Same shape as DtcAddRef.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint DtcRelease(Apache.Qpid.Interop.DtcCallbackHandler *p0);

	/// <summary>
	/// Returns a ulong length for the string object.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern ulong StringLength(std.w *p0);

	/// <summary>
	/// Builds the exception in the first argument from a string pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern qpid.Exception *ConstructQpidException(qpid.Exception *p0, std.w *p1);

	/// <summary>
	/// Writes into the string storage given as the second argument and returns it.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern std.w *CompletionGetResult(qpid.client.Completion *p0, std.w *p1);

	/// <summary>
	/// Wraps a char pointer and a uint size in the given buffer storage.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern qpid.framing.Buffer *ConstructBuffer(qpid.framing.Buffer *p0, sbyte *p1, uint p2);

	/// <summary>
	/// Returns a ushort from the buffer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern ushort BufferGetShort(qpid.framing.Buffer *p0);

	/// <summary>
	/// XaResultHasStatus is the presence check for this getter.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern ushort XaResultGetStatus(qpid.framing.XaResult *p0);

	/// <summary>
	/// Returns a one-byte bool.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool XaResultHasStatus(qpid.framing.XaResult *p0);

	/// <summary>
	/// Reads from the buffer with a uint argument.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void XaResultDecode(qpid.framing.XaResult *p0, qpid.framing.Buffer *p1, uint p2);

	/// <summary>
	/// The Xid setters each take the Xid first.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void XidSetFormat(qpid.framing.Xid *p0, uint p1);

	/// <summary>
	/// Takes a string pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void XidSetGlobalId(qpid.framing.Xid *p0, std.w *p1);

	/// <summary>
	/// Takes a string pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void XidSetBranchId(qpid.framing.Xid *p0, std.w *p1);

	/// <summary>
	/// Returns true when managed code may run at this point. A dllmain reason of uint.MaxValue, or
	/// a vcclrit reason other than uint.MaxValue, allows it at once.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSafeForManagedCode()
	{
		// uint.MaxValue is the value that allows managed code without further checks.
		if (__native_dllmain_reason == uint.MaxValue)
		{
			return true;
		}
		// Checked only after the dllmain reason has been found to hold some other value.
		if (__native_vcclrit_reason != uint.MaxValue)
		{
			return true;
		}
		// Trace: dllmain reason 1 with vcclrit at uint.MaxValue gives false, while reason 2 gives
		// true.
		return __native_dllmain_reason != 1u && __native_dllmain_reason != 0u;
	}

	/// <summary>
	/// Ignores the cookie and returns 0 on every call.
	/// </summary>
	internal unsafe static int KeepAliveCallback(void *cookie)
	{
		GC.KeepAlive(int.MaxValue);
		return 0;
	}

	/// <summary>
	/// Returns a bool that crosses to native callers as one byte.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool NeedsInitialization()
	{
		// Initialization is needed when the per-process stage exists but has not run, or when the
		// native stage exists, has not run and native startup has not begun.
		return (HasPerProcessInitialization() && !perProcessInitialized) ||
			(HasNativeInitialization() && !nativeInitialized && __native_startup_state == __enative_startup_state.__uninitialized);
	}

	/// <summary>
	/// Putting this back to 0 makes DomainUnload skip all work until the flag is set again.
	/// </summary>
	internal static void ResetDomainInitialized()
	{
		domainInitialized = 0;
	}

	/// <summary>
	/// Arms the Interlocked.Exchange guard in DomainUnload again, so the next unload event will be
	/// handled.
	/// </summary>
	internal static void ResetDomainUninitialized()
	{
		domainUninitialized = 0;
	}

	/// <summary>
	/// Clears isDefaultDomain.
	/// </summary>
	internal static void ResetIsDefaultDomain()
	{
		isDefaultDomain = false;
	}

	/// <summary>
	/// Each Reset*Progress method puts one stage back to NotStarted without touching the others.
	/// </summary>
	internal static void ResetVtablesProgress()
	{
		vtablesProgress = ModuleDetails.Progress.State.NotStarted;
	}

	internal static void ResetNativeProgress()
	{
		nativeProgress = ModuleDetails.Progress.State.NotStarted;
	}

	internal static void ResetPerProcessProgress()
	{
		perProcessProgress = ModuleDetails.Progress.State.NotStarted;
	}

	internal static void ResetPerAppDomainProgress()
	{
		perAppDomainProgress = ModuleDetails.Progress.State.NotStarted;
	}

	/// <summary>
	/// The support pointer is used only to set the message.
	/// </summary>
	internal unsafe static void InitializeDefaultAppDomain(ModuleDetails.LanguageSupport *support)
	{
		// The message is set before the work, so a failure in RunDefaultDomainStages is reported
		// with this text.
		SetErrorMessage((MessageRoot*)support, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		RunDefaultDomainStages();
	}

	/// <summary>
	/// Sets the failure text before registering, so a failure while hooking the events is reported
	/// with this message.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static void InitializeUninitializer(ModuleDetails.LanguageSupport *support)
	{
		SetErrorMessage((MessageRoot*)support, "The C++ module failed to load during registration for the unload events.\n");
		RegisterModuleUninitializer(new EventHandler(DomainUnload));
	}

	/// <summary>
	/// Cleanup uses this instead of calling _app_exit_callback directly.
	/// </summary>
	internal static void RunAppExitCallbacks()
	{
		_app_exit_callback();
	}

	/// <summary>
	/// Runs exit callbacks for the default domain, then clears the state flags so a later load
	/// starts from scratch. _cexit runs only when needsCexit is set, and the native startup state is
	/// then reset to uninitialized to match.
	/// </summary>
	internal unsafe static int UninitializeDefaultDomain(void *cookie)
	{
		// Exit callbacks run before any flag is cleared.
		_exit_callback();
		perProcessInitialized = false;
		if (needsCexit)
		{
			_cexit();
			// With nativeInitialized also cleared below, NeedsInitialization can again report that
			// native initialization is needed.
			__native_startup_state = __enative_startup_state.__uninitialized;
			needsCexit = false;
		}
		nativeInitialized = false;
		// Callers get 0 whatever path was taken; the cookie is not read.
		return 0;
	}

	/// <summary>
	/// PrePrepareMethod and the reliability contract let this handler be prepared ahead of time for
	/// use during unload.
	/// </summary>
	[PrePrepareMethod]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal static void DomainUnload(object source, EventArgs arguments)
	{
		// Nothing runs unless this domain finished initialization, so a domain that failed to load
		// does not decrement liveDomainCount.
		if (domainInitialized != 0 && Interlocked.Exchange(ref domainUninitialized, 1) == 0)
		{
			// liveDomainCount counts live domains. The one whose decrement reaches zero also runs the
			// process-wide teardown in UninitializeProcess.
			bool lastDomain = Interlocked.Decrement(ref liveDomainCount) == 0;
			// Runs for every domain that gets past the guard, before any process-wide teardown.
			_app_exit_callback();
			if (lastDomain)
			{
				UninitializeProcess();
			}
		}
	}

	/// <summary>
	/// Called only by Initialize after its increment succeeded, so the decrement here balances that
	/// increment.
	/// </summary>
	[DebuggerStepThrough]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal unsafe static void Cleanup(ModuleDetails.LanguageSupport *support, Exception innerException)
	{
		try
		{
			// Trace: with one live domain the count drops from 1 to 0, so this domain also runs
			// UninitializeProcess.
			bool lastDomain = Interlocked.Decrement(ref liveDomainCount) == 0;
			// Runs even when other domains are still alive; only the teardown below depends on
			// being last.
			RunAppExitCallbacks();
			if (lastDomain)
			{
				UninitializeProcess();
			}
		}
		catch (Exception exception)
		{
			// Turns a cleanup failure into one exception that carries both the load failure and
			// the cleanup failure.
			ThrowNestedModuleLoadException(innerException, exception);
		}
		catch
		{
			// Catches throws that are not Exception objects; the cleanup exception is then passed
			// as null.
			ThrowNestedModuleLoadException(innerException, null);
		}
	}

	/// <summary>
	/// Entry point of the managed load sequence. Every failure leaves it as a ModuleLoadException.
	/// </summary>
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[DebuggerStepThrough]
	internal unsafe static void Initialize(ModuleDetails.LanguageSupport *support)
	{
		// Records whether the increment really happened, so the catch blocks undo only a count
		// that was added.
		bool countIncremented = false;
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			// Default message; later stages replace it with their own text, and the catch blocks
			// read whichever was set last.
			SetErrorMessage((MessageRoot*)support, "The C++ module failed to load.\n");
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
			}
			finally
			{
				// Running the increment and the flag assignment inside a finally block keeps them
				// together, because a thread abort is not delivered in the middle of a finally
				// block.
				Interlocked.Increment(ref liveDomainCount);
				countIncremented = true;
			}
			// Any failure from here on leaves liveDomainCount incremented, which is why the catch
			// blocks call Cleanup.
			RunInitializationStages(support);
		}
		catch (Exception exception)
		{
			if (countIncremented)
			{
				Cleanup(support, exception);
			}
			// Cleanup runs first. If Cleanup throws its own nested exception, this line is not
			// reached.
			ThrowModuleLoadException(GetErrorMessage((MessageRoot*)support), exception);
		}
		catch
		{
			// Same handling for throws that are not Exception objects; no inner exception is
			// attached.
			if (countIncremented)
			{
				Cleanup(support, null);
			}
			ThrowModuleLoadException(GetErrorMessage((MessageRoot*)support), null);
		}
	}

	/// <summary>
	/// The first pointer-sized slot of the support block receives a GCHandle, which later holds the
	/// current error message.
	/// </summary>
	internal unsafe static ModuleDetails.LanguageSupport *ConstructLanguageSupport(ModuleDetails.LanguageSupport *support)
	{
		AllocateHandle((MessageRoot*)support);
		return support;
	}

	/// <summary>
	/// Frees the handle created by ConstructLanguageSupport and zeroes the slot.
	/// </summary>
	internal unsafe static void DestroyLanguageSupport(ModuleDetails.LanguageSupport *support)
	{
		FreeHandle((MessageRoot*)support);
	}

	/// <summary>
	/// GCHandle.Alloc without a type argument makes a normal handle, which keeps its target alive
	/// while native memory holds only the IntPtr. The target starts as null.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static MessageRoot *AllocateHandle(MessageRoot *root)
	{
		// The IntPtr form of the handle is written to the start of root so the native-side block
		// can carry it.
		GCHandle handle = GCHandle.Alloc(null);
		*(IntPtr*)root = GCHandle.ToIntPtr(handle);
		return root;
	}

	[DebuggerStepThrough]
	internal unsafe static void FreeHandle(MessageRoot *root)
	{
		// Needs the slot to hold a handle made by AllocateHandle.
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)root);
		handle.Free();
		*(IntPtr*)root = IntPtr.Zero;
	}

	[DebuggerStepThrough]
	internal unsafe static MessageRoot *SetErrorMessage(MessageRoot *root, string text)
	{
		// Replaces the target of the existing handle; no new handle is made, so the slot value
		// stays the same.
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)root);
		handle.Target = text;
		return root;
	}

	/// <summary>
	/// Returns null if no message has been set since AllocateHandle.
	/// </summary>
	internal unsafe static string GetErrorMessage(MessageRoot *root)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)root);
		// The cast expects the handle's target to be a string, which SetErrorMessage stores.
		return (string)handle.Target;
	}

	/// <summary>
	/// Returns a boxed GCHandle built from lockHandle, or null when no lock handle is stored.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static ValueType GetLockHandle()
	{
		if (lockHandle != null)
		{
			return GCHandle.FromIntPtr(new IntPtr(lockHandle));
		}
		return null;
	}

	/// <summary>
	/// Asks GetLockObject rather than reading lockRefCount.
	/// </summary>
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsLockConstructed()
	{
		return GetLockObject() != null;
	}

	/// <summary>
	/// Reference-counted lock setup. The first call creates the object and starts the count at 0,
	/// then every call adds 1; for example, two calls leave lockRefCount at 2.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static void ConstructLock()
	{
		if (!IsLockConstructed())
		{
			object lockObject = new object();
			// lockHandle is cleared before StoreLockObject runs.
			lockHandle = null;
			StoreLockObject(lockObject);
			lockRefCount = 0;
		}
		// Runs whether or not a new object was made, so each ConstructLock needs a matching
		// DestructLock.
		lockRefCount = lockRefCount + 1;
	}

	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ConstructAndCheckLock()
	{
		// The result reflects whether a lock object exists after construction, not whether this
		// call created it.
		ConstructLock();
		return IsLockConstructed();
	}

	/// <summary>
	/// Counterpart of ConstructLock. Trace: after two ConstructLock calls, the first DestructLock
	/// leaves 1 and the second reaches 0 and frees the object.
	/// </summary>
	[DebuggerStepThrough]
	internal static void DestructLock()
	{
		lockRefCount = lockRefCount - 1;
		if (lockRefCount == 0)
		{
			FreeLockObject();
		}
	}

	/// <summary>
	/// Sets up the exit list held in the _m fields and returns 1 on success, or 0 when no lock
	/// object could be confirmed.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static int _initatexit_m()
	{
		int result = 0;
		if (ConstructAndCheckLock())
		{
			// 256 bytes with a slot count of 32 gives 8 bytes per slot.
			IntPtr memory = Marshal.AllocHGlobal(256);
			__onexitbegin_m = _encode_pointer(memory.ToPointer());
			// Start and end are the same, so the list begins empty.
			__onexitend_m = __onexitbegin_m;
			__exit_list_size_m = 32ul;
			result = 1;
		}
		return result;
	}

	/// <summary>
	/// Same setup for the app-domain list, except that it returns 1 even when the lock check fails
	/// and the list fields are left unchanged.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static int _initatexit_app_domain()
	{
		if (ConstructAndCheckLock())
		{
			IntPtr memory = Marshal.AllocHGlobal(256);
			__onexitbegin_app_domain = _encode_pointer(memory.ToPointer());
			__onexitend_app_domain = __onexitbegin_app_domain;
			__exit_list_size_app_domain = 32ul;
		}
		return 1;
	}

	/// <summary>
	/// Resolves through the module that defines ModuleDetails.ThisModule.
	/// </summary>
	[DebuggerStepThrough]
	internal static ModuleHandle GetModuleHandle()
	{
		return typeof(ModuleDetails.ThisModule).Module.ModuleHandle;
	}

	/// <summary>
	/// Treats the incoming pointer value as a metadata token, resolves it in this module and
	/// returns the native entry point of the method it names.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static delegate*<void*> ResolveMethod(delegate*<void*> methodToken)
	{
		ModuleHandle module = GetModuleHandle();
		// The token is narrowed to int, because ResolveMethodHandle takes a 32-bit token.
		RuntimeMethodHandle method = module.ResolveMethodHandle((int)(nint)methodToken);
		IntPtr pointer = method.GetFunctionPointer();
		return (delegate*<void*>)pointer.ToPointer();
	}

	internal unsafe static void delete(void *pointer, void *place)
	{
	}

	/// <summary>
	/// The container pointer is handed to DestroyRangeStorage as its storage type.
	/// </summary>
	internal unsafe static void DestroyRangeContainer(qpid.bf *container)
	{
		DestroyRangeStorage((std.bx*)container);
	}

	/// <summary>
	/// Returns null for every body. GetMethodBodyConst does the same.
	/// </summary>
	internal unsafe static qpid.framing.AMQMethodBody *GetMethodBody(qpid.framing.AMQBody *body)
	{
		return null;
	}

	internal unsafe static qpid.framing.AMQMethodBody *GetMethodBodyConst(qpid.framing.AMQBody *body)
	{
		return null;
	}

	/// <summary>
	/// Fixed body-type value returned without reading the body; MethodBodyType returns 1 in the
	/// same way.
	/// </summary>
	internal unsafe static byte HeaderBodyType(qpid.framing.AMQHeaderBody *body)
	{
		return 2;
	}

	/// <summary>
	/// Reads the pointer held in the owner's first field and deletes it. The std.dl and std.kd
	/// overloads do the same.
	/// </summary>
	internal unsafe static void ReleaseOwnedPointer(std.dg *owner)
	{
		delete(*(void**)owner);
	}

	internal unsafe static void ReleaseOwnedPointer(std.dl *owner)
	{
		delete(*(void**)owner);
	}

	/// <summary>
	/// The properties pointer is handed to DestroyOptional as its storage type.
	/// </summary>
	internal unsafe static void DestroyHeaderProperties(qpid.framing.AMQHeaderBody.bi *properties)
	{
		DestroyOptional((boost.optional_detail.dz*)properties);
	}

	/// <summary>
	/// Same storage teardown as DestroyRangeContainer.
	/// </summary>
	internal unsafe static void DestroySequenceSet(qpid.framing.SequenceSet *set)
	{
		DestroyRangeStorage((std.bx*)set);
	}

	/// <summary>
	/// The pointer is cast and destroyed as a plain completion.
	/// </summary>
	internal unsafe static void DestroyXaResultCompletion(qpid.client.ba *completion)
	{
		DestroyCompletion((qpid.client.Completion*)completion);
	}

	/// <summary>
	/// The pointer is cast and destroyed as a base session.
	/// </summary>
	internal unsafe static void DestroySession(qpid.client.Session_0_10 *session)
	{
		DestroySessionBase((qpid.client.SessionBase_0_10*)session);
	}

	internal unsafe static byte MethodBodyType(qpid.framing.AMQMethodBody *body)
	{
		return 1;
	}

	/// <summary>
	/// Reports false for every body. MethodBodySetSync below takes a flag and changes nothing.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool MethodBodyIsSync(qpid.framing.AMQMethodBody *body)
	{
		return false;
	}

	internal unsafe static void MethodBodySetSync(qpid.framing.AMQMethodBody *body, [MarshalAs(UnmanagedType.U1)] bool sync)
	{
	}

	/// <summary>
	/// Returns its own argument; the const form does the same.
	/// </summary>
	internal unsafe static qpid.framing.AMQMethodBody *MethodBodyGetMethod(qpid.framing.AMQMethodBody *body)
	{
		return body;
	}

	internal unsafe static qpid.framing.AMQMethodBody *MethodBodyGetMethodConst(qpid.framing.AMQMethodBody *body)
	{
		return body;
	}

	/// <summary>
	/// TransferClassId and TransferMethodId return fixed bytes, 4 and 1, whatever the body.
	/// </summary>
	internal unsafe static byte TransferClassId(qpid.framing.MessageTransferBody *body)
	{
		return 4;
	}

	internal unsafe static byte TransferMethodId(qpid.framing.MessageTransferBody *body)
	{
		return 1;
	}

	/// <summary>
	/// The transfer body reports fixed flags: content-bearing true, result and response expected
	/// false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TransferIsContentBearing(qpid.framing.MessageTransferBody *body)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TransferResultExpected(qpid.framing.MessageTransferBody *body)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TransferResponseExpected(qpid.framing.MessageTransferBody *body)
	{
		return false;
	}

	/// <summary>
	/// No copy is made: the result is the same address XidHandle holds, reinterpreted as an Xid
	/// pointer.
	/// </summary>
	internal unsafe static qpid.framing.Xid *GetXid(Apache.Qpid.Interop.XaTransaction xaTx)
	{
		return (qpid.framing.Xid*)xaTx.XidHandle.ToPointer();
	}

	/// <summary>
	/// The closed exception is destroyed as its base exception type.
	/// </summary>
	internal unsafe static void DestroyClosedException(qpid.ClosedException *exception)
	{
		DestroyQpidException((qpid.Exception*)exception);
	}

	/// <summary>
	/// Swaps the handle stored in the manager's first field: the old one is closed unless it is 0
	/// or -1, then new_handle is stored.
	/// </summary>
	internal unsafe static boost.detail.win32.handle_manager *AssignHandle(boost.detail.win32.handle_manager *manager, void *new_handle)
	{
		void *current = *(void**)manager;
		long value = (long)current;
		// Trace: a current value of -1 is left open and simply overwritten, while a value of 0x40
		// is passed to CloseHandle first.
		if (value != 0L && value != -1L)
		{
			CloseHandle(current);
		}
		*(void**)manager = new_handle;
		return manager;
	}

	/// <summary>
	/// Closes the stored handle under the same 0 and -1 test as AssignHandle but leaves the field
	/// unchanged.
	/// </summary>
	internal unsafe static void CleanupHandle(boost.detail.win32.handle_manager *manager)
	{
		void *current = *(void**)manager;
		long value = (long)current;
		if (value != 0L && value != -1L)
		{
			CloseHandle(current);
		}
	}

	/// <summary>
	/// The holder's first field is read as the mutex pointer to unlock.
	/// </summary>
	internal unsafe static void ReleaseLock(boost.ig *lockHolder)
	{
		TimedMutexUnlock(*(boost.detail.basic_timed_mutex**)lockHolder);
	}

	/// <summary>
	/// Combines hours, minutes, seconds and a sub-second count into one microsecond total.
	/// </summary>
	internal static long ToMicroseconds(int hours, int minutes, int seconds, long fs)
	{
		if (hours >= 0 && minutes >= 0 && seconds >= 0 && fs >= 0L)
		{
			// Trace: 1 h, 2 min, 3 s and fs 4 give ((60 + 2) * 60 + 3) * 1,000,000 + 4 =
			// 3,723,000,004.
			return ((hours * 60L + minutes) * 60L + seconds) * 1000000L + fs;
		}
		// Each part widens to long before it is negated, so int.MinValue is made positive too.
		long absHours = hours < 0 ? -(long)hours : hours;
		long absMinutes = minutes < 0 ? -(long)minutes : minutes;
		long absSeconds = seconds < 0 ? -(long)seconds : seconds;
		long absFs = fs < 0L ? -fs : fs;
		// A single negative part makes the whole result negative. For example, hours -1 and
		// minutes 30 give -(1 * 60 + 30) * 60 * 1,000,000 = -5,400,000,000, that is minus 1.5
		// hours.
		return -absFs - ((absHours * 60L + absMinutes) * 60L + absSeconds) * 1000000L;
	}

	/// <summary>
	/// The count and allocator are ignored; only ptr is deleted.
	/// </summary>
	internal unsafe static void Deallocate(std.il *allocator, boost.hz *ptr, ulong count)
	{
		delete(ptr);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsSpecialTimeValue(boost.date_time.az *value)
	{
		// Reads the raw 64-bit value and compares it with long.MinValue, long.MaxValue and
		// long.MaxValue - 1.
		long raw = *(long*)value;
		return raw == long.MinValue || raw == long.MaxValue || raw == 9223372036854775806L;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsSpecialDateValue(boost.date_time.ay *value)
	{
		// Reads the raw 32-bit value and compares it with 0, uint.MaxValue and uint.MaxValue - 1.
		uint raw = *(uint*)value;
		return raw == 0u || raw == uint.MaxValue || raw == 4294967294u;
	}

	/// <summary>
	/// Returns null whatever type is asked for; the jf and kb overloads do the same.
	/// </summary>
	internal unsafe static void *GetDeleter(boost.detail.je *counted, type_info *type)
	{
		return null;
	}

	internal unsafe static void *GetDeleter(boost.detail.jf *counted, type_info *type)
	{
		return null;
	}

	/// <summary>
	/// Standard stream-argument checks. Null and negative values are rejected before the range
	/// check, so it only sees non-negative inputs.
	/// </summary>
	internal static void ValidateBufferArguments(byte[] buffer, int offset, int count)
	{
		// Null is checked before anything reads buffer.Length.
		if (buffer == null)
		{
			throw new ArgumentNullException("buffer");
		}
		if (offset < 0)
		{
			throw new ArgumentOutOfRangeException("offset");
		}
		if (count < 0)
		{
			throw new ArgumentOutOfRangeException("count");
		}
		// Compares count with the room after offset, so a large offset and count cannot overflow
		// int and pass this check.
		if (count > buffer.Length - offset)
		{
			// Trace: with length 10, offset 8 and count 3, room is 10 - 8 = 2, so 3 > 2 throws;
			// count 2 passes.
			throw new ArgumentException("offset + count");
		}
	}

	internal unsafe static void *GetDeleter(boost.detail.kb *counted, type_info *type)
	{
		return null;
	}

	/// <summary>
	/// Same first-field delete as the other ReleaseOwnedPointer overloads.
	/// </summary>
	internal unsafe static void ReleaseOwnedPointer(std.kd *owner)
	{
		delete(*(void**)owner);
	}

	/// <summary>
	/// Returns IsEqualGUID's int result unchanged, with no conversion to bool.
	/// </summary>
	internal unsafe static int GuidsEqual(_GUID *guidOne, _GUID *guidOther)
	{
		return IsEqualGUID(guidOne, guidOther);
	}
}
