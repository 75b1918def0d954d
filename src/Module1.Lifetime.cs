using System;
using System.Security;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

internal partial class Module1
{
	// Live app domains of this module: Initialize counts up, Cleanup and DomainUnload count down.
	[FixedAddressValueType]
	internal static int liveDomainCount;

	// The loader reasons IsSafeForManagedCode reads. Nothing records one on this platform, so
	// both stay uint.MaxValue, which stands for none.
	[FixedAddressValueType]
	internal static uint __native_dllmain_reason = uint.MaxValue;

	[FixedAddressValueType]
	internal static uint __native_vcclrit_reason = uint.MaxValue;

	[FixedAddressValueType]
	internal static __enative_startup_state __native_startup_state;

	// Per-process stage done.
	[FixedAddressValueType]
	internal static bool perProcessInitialized;

	// Native stage done.
	[FixedAddressValueType]
	internal static bool nativeInitialized;

	// Native stage ran from the module's start, so teardown owes _cexit.
	[FixedAddressValueType]
	internal static bool needsCexit;

	// Begin and end of the process exit list, both encoded, and its capacity.
	[FixedAddressValueType]
	internal unsafe static void *__onexitbegin_m;

	[FixedAddressValueType]
	internal unsafe static void *__onexitend_m;

	[FixedAddressValueType]
	internal static ulong __exit_list_size_m;

	/// <summary>
	/// The module's start: it runs the first time Module1 is used.
	/// </summary>
	unsafe static Module1()
	{
		ModuleDetails.LanguageSupport support;
		ConstructLanguageSupport(&support);
		try
		{
			Initialize(&support);
		}
		finally
		{
			DestroyLanguageSupport(&support);
		}
	}

	[MethodImpl(MethodImplOptions.Unmanaged), System.Runtime.InteropServices.DllImport("modulenative", CallingConvention = CallingConvention.Cdecl, EntryPoint = "DestroyRangeStorage", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void DestroyRangeStorage(std.bx *p0);

	[MethodImpl(MethodImplOptions.Unmanaged), System.Runtime.InteropServices.DllImport("modulenative", CallingConvention = CallingConvention.Cdecl, EntryPoint = "DestroyOptional", SetLastError = true), SuppressUnmanagedCodeSecurity]
	public unsafe static extern void DestroyOptional(boost.optional_detail.dz *p0);

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool HasPerProcessInitialization()
	{
		// The module has per-process initialization.
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool HasNativeInitialization()
	{
		// The module has native initialization.
		return true;
	}

	/// <summary>
	/// The start's work. Each stage first records the message that names it, so a failure is
	/// reported with that text, and moves its progress field from NotStarted to Finished.
	/// </summary>
	internal unsafe static void RunInitializationStages(ModuleDetails.LanguageSupport *support)
	{
		ResetDomainInitialized();
		ResetDomainUninitialized();
		ResetIsDefaultDomain();
		ResetVtablesProgress();
		ResetNativeProgress();
		ResetPerProcessProgress();
		ResetPerAppDomainProgress();
		isDefaultDomain = AppDomain.CurrentDomain.IsDefaultAppDomain();

		SetErrorMessage((MessageRoot*)support, "The C++ module failed to load during vtable initialization.\n");
		vtablesProgress = ModuleDetails.Progress.State.Started;
		// No native vtables need fixing up here, so the stage has nothing more to run.
		vtablesProgress = ModuleDetails.Progress.State.Finished;

		if (isDefaultDomain)
		{
			SetErrorMessage((MessageRoot*)support, "The C++ module failed to load during native initialization.\n");
			InitializeNative();
			SetErrorMessage((MessageRoot*)support, "The C++ module failed to load during process initialization.\n");
			InitializePerProcess();
		}
		else if (NeedsInitialization())
		{
			InitializeDefaultAppDomain(support);
		}

		SetErrorMessage((MessageRoot*)support, "The C++ module failed to load during appdomain initialization.\n");
		perAppDomainProgress = ModuleDetails.Progress.State.Started;
		_initatexit_app_domain();
		perAppDomainProgress = ModuleDetails.Progress.State.Finished;

		domainInitialized = 1;
		InitializeUninitializer(support);
	}

	/// <summary>
	/// The default domain's part. Statics are per app domain here, so it runs where it is called.
	/// </summary>
	internal static void RunDefaultDomainStages()
	{
		InitializeNative();
		InitializePerProcess();
	}

	internal static void InitializeNative()
	{
		nativeProgress = ModuleDetails.Progress.State.Started;
		if (HasNativeInitialization() && !nativeInitialized)
		{
			if (!IsSafeForManagedCode())
			{
				throw new InvalidOperationException("Managed code cannot run inside a loader attach or detach.");
			}
			__native_startup_state = __enative_startup_state.__initializing;
			__native_startup_state = __enative_startup_state.__initialized;
			nativeInitialized = true;
			needsCexit = true;
		}
		nativeProgress = ModuleDetails.Progress.State.Finished;
	}

	internal static void InitializePerProcess()
	{
		perProcessProgress = ModuleDetails.Progress.State.Started;
		if (HasPerProcessInitialization() && !perProcessInitialized)
		{
			_initatexit_m();
			perProcessInitialized = true;
		}
		perProcessProgress = ModuleDetails.Progress.State.Finished;
	}

	/// <summary>
	/// Process-wide teardown, run when the last domain goes.
	/// </summary>
	internal unsafe static void UninitializeProcess()
	{
		UninitializeDefaultDomain(null);
	}

	internal unsafe static void _app_exit_callback()
	{
		RunExitList(ref __onexitbegin_app_domain, ref __onexitend_app_domain);
		__exit_list_size_app_domain = 0ul;
	}

	internal unsafe static void _exit_callback()
	{
		RunExitList(ref __onexitbegin_m, ref __onexitend_m);
		__exit_list_size_m = 0ul;
	}

	/// <summary>
	/// Calls an exit list's encoded entries newest first, frees its table and releases the lock
	/// that set it up. Nothing happens when no table is set up.
	/// </summary>
	internal unsafe static void RunExitList(ref void *begin, ref void *end)
	{
		if (begin == null)
		{
			return;
		}
		void **first = (void**)_decode_pointer(begin);
		void **entry = (void**)_decode_pointer(end);
		while (entry > first)
		{
			entry--;
			((delegate*<void>)_decode_pointer(*entry))();
		}
		Marshal.FreeHGlobal(new IntPtr(first));
		begin = null;
		end = null;
		DestructLock();
	}

	internal unsafe static void StoreLockObject(object lockObject)
	{
		lockHandle = GCHandle.ToIntPtr(GCHandle.Alloc(lockObject)).ToPointer();
	}

	internal static object GetLockObject()
	{
		ValueType handle = GetLockHandle();
		return handle == null ? null : ((GCHandle)handle).Target;
	}

	internal unsafe static void FreeLockObject()
	{
		((GCHandle)GetLockHandle()).Free();
		lockHandle = null;
	}

	internal unsafe static int IsEqualGUID(_GUID *guidOne, _GUID *guidOther)
	{
		long *one = (long*)guidOne;
		long *other = (long*)guidOther;
		return one[0] == other[0] && one[1] == other[1] ? 1 : 0;
	}
}
