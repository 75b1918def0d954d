/*
 * Exercises Module1's start, failure and shut-down through its static fields, which every test
 * shares. FirstUseStartsEveryStage records the state left by the first use of Module1. Each test
 * that tears that state down or breaks it puts it back, either with Restart or in a finally block,
 * so the other tests still find a started module with a lock count of 2.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using Xunit;

public unsafe class LifetimeTests
{
	/// <summary>
	/// Records the order in which exit entries run; ShutDownRunsExitListsAndClearsState clears it
	/// before use.
	/// </summary>
	private static readonly List<string> calls = new List<string>();

	private static void AppDomainEntry() => calls.Add("app domain");

	private static void FirstProcessEntry() => calls.Add("process, first");

	private static void SecondProcessEntry() => calls.Add("process, second");

	private static void FailingEntry() => throw new InvalidOperationException("exit entry");

	// Appends an encoded entry to an exit list whose end pointer is stored encoded.
	private static void AddExitEntry(ref void *end, delegate*<void> entry)
	{
		// The list's end is stored encoded, so it is decoded to reach the next free slot. The
		// entry is encoded because RunExitList decodes each entry before calling it. The new end,
		// one slot further on, is encoded again.
		void **slot = (void**)Module1._decode_pointer(end);
		*slot = Module1._encode_pointer(entry);
		end = Module1._encode_pointer(slot + 1);
	}

	// Starts the module again, the way its static constructor first did.
	private static void Restart()
	{
		ModuleDetails.LanguageSupport support;
		Module1.ConstructLanguageSupport(&support);
		// Initialize is expected to throw in StageThatFailsNamesItselfAndUndoesTheCount, so the
		// finally block still destroys the support.
		try
		{
			Module1.Initialize(&support);
		}
		finally
		{
			Module1.DestroyLanguageSupport(&support);
		}
	}

	[Fact]
	public void FirstUseStartsEveryStage()
	{
		Assert.Equal(ModuleDetails.Progress.State.Finished, Module1.vtablesProgress);
		Assert.Equal(ModuleDetails.Progress.State.Finished, Module1.nativeProgress);
		Assert.Equal(ModuleDetails.Progress.State.Finished, Module1.perProcessProgress);
		Assert.Equal(ModuleDetails.Progress.State.Finished, Module1.perAppDomainProgress);
		Assert.Equal(1, Module1.domainInitialized);
		Assert.Equal(1, Module1.liveDomainCount);
		Assert.True(Module1.__onexitbegin_app_domain != null && Module1.__onexitbegin_m != null);
		Assert.Equal(32ul, Module1.__exit_list_size_m);
		// Two counts, one for each exit list that is set up; each RunExitList call releases one of
		// them.
		Assert.Equal(2, Module1.lockRefCount);
		Assert.True(Module1.IsLockConstructed());
		Assert.False(Module1.NeedsInitialization());
	}

	[Fact]
	public void StageThatFailsNamesItselfAndUndoesTheCount()
	{
		Module1.DomainUnload(null, EventArgs.Empty);
		// Any value other than uint.MaxValue is a recorded loader reason, so IsSafeForManagedCode
		// fails and InitializeNative throws.
		Module1.__native_dllmain_reason = 1u;
		try
		{
			Assert.False(Module1.IsSafeForManagedCode());
			Assert.True(Module1.NeedsInitialization());
			ModuleDetails.ModuleLoadException exception = Assert.Throws<ModuleDetails.ModuleLoadException>(Restart);
			Assert.Contains("initialize the default appdomain", exception.Message);
			Assert.IsType<InvalidOperationException>(exception.InnerException);
			// InitializeNative throws after it sets Started and before it sets Finished, so the
			// stage stays at Started.
			Assert.Equal(ModuleDetails.Progress.State.Started, Module1.nativeProgress);
			Assert.Equal(0, Module1.liveDomainCount);
		}
		finally
		{
			// Puts back "no reason" and starts the module again, which the check below confirms.
			Module1.__native_dllmain_reason = uint.MaxValue;
			Restart();
		}
		Assert.Equal(ModuleDetails.Progress.State.Finished, Module1.nativeProgress);
	}

	[Fact]
	public void ShutDownRunsExitListsAndClearsState()
	{
		calls.Clear();
		// One entry goes on the app-domain list and two go on the process list. The expected order
		// is the app-domain entry first, then the process entries newest first, because
		// RunExitList walks each table from its end down.
		AddExitEntry(ref Module1.__onexitend_app_domain, &AppDomainEntry);
		AddExitEntry(ref Module1.__onexitend_m, &FirstProcessEntry);
		AddExitEntry(ref Module1.__onexitend_m, &SecondProcessEntry);

		Module1.DomainUnload(null, EventArgs.Empty);
		Module1.DomainUnload(null, EventArgs.Empty);

		Assert.Equal(new[] { "app domain", "process, second", "process, first" }, calls);
		Assert.Equal(0, Module1.liveDomainCount);
		Assert.True(Module1.__onexitbegin_app_domain == null && Module1.__onexitbegin_m == null && Module1.__onexitend_m == null);
		Assert.False(Module1.IsLockConstructed());
		Assert.False(Module1.perProcessInitialized || Module1.nativeInitialized || Module1.needsCexit);
		Assert.Equal(__enative_startup_state.__uninitialized, Module1.__native_startup_state);
		// Restarting brings the live count from 0 back to 1.
		Restart();
		Assert.Equal(1, Module1.liveDomainCount);
	}

	[Fact]
	public void CleanupThatFailsKeepsTheFirstFailureInside()
	{
		// Saves the end so the finally block can drop the failing entry. The finally block also
		// undoes Cleanup's decrement of the live count.
		void *end = Module1.__onexitend_app_domain;
		AddExitEntry(ref Module1.__onexitend_app_domain, &FailingEntry);
		Exception first = new Exception("stage");
		try
		{
			ModuleDetails.ModuleLoadException exception = Assert.Throws<ModuleDetails.ModuleLoadException>(() => Module1.Cleanup(null, first));
			Assert.Same(first, exception.InnerException);
			// The stage's exception stays the inner exception, and the exit entry's exception is
			// kept in Data["CleanupException"].
			Assert.Equal("exit entry", ((Exception)exception.Data["CleanupException"]).Message);
		}
		finally
		{
			Module1.__onexitend_app_domain = end;
			Module1.liveDomainCount++;
		}
	}

	[Fact]
	public void MessageSlotKeepsTheLastMessage()
	{
		MessageRoot slot;
		Module1.AllocateHandle(&slot);
		Assert.Null(Module1.GetErrorMessage(&slot));
		Module1.SetErrorMessage(&slot, "first");
		Module1.SetErrorMessage(&slot, "second");
		Assert.Equal("second", Module1.GetErrorMessage(&slot));
		Module1.FreeHandle(&slot);
		// FreeHandle leaves the slot zeroed.
		Assert.Equal(IntPtr.Zero, *(IntPtr*)&slot);
	}

	[Fact]
	public void LockIsTornDownOnlyWhenItsCountReachesZero()
	{
		object held = ((GCHandle)Module1.GetLockHandle()).Target;
		// The count goes from 2 to 3, and the same object stays held.
		Module1.ConstructLock();
		Assert.Same(held, ((GCHandle)Module1.GetLockHandle()).Target);
		Module1.DestructLock();
		Module1.DestructLock();
		Assert.True(Module1.IsLockConstructed());
		Module1.DestructLock();
		Assert.Null(Module1.GetLockHandle());
		// This is a fourth release from 0, which leaves the count at -1 with no lock.
		Module1.DestructLock();
		Assert.Equal(-1, Module1.lockRefCount);
		Assert.False(Module1.IsLockConstructed());
		Module1.ConstructLock();
		Module1.ConstructLock();
		// Starting from -1, two constructs give 2 rather than 1, so construction restarts the
		// count. This also restores the state the other tests expect.
		Assert.Equal(2, Module1.lockRefCount);
		Assert.NotSame(held, ((GCHandle)Module1.GetLockHandle()).Target);
	}

	[Fact]
	public void ResolvedMethodTokenCallsTheMethod()
	{
		MethodInfo method = typeof(Module1).GetMethod("ToMicroseconds", BindingFlags.NonPublic | BindingFlags.Static);
		var pointer = (delegate*<int, int, int, long, long>)Module1.ResolveMethod((delegate*<void*>)(nint)method.MetadataToken);
		// One hour, 2 minutes and 3 seconds is 3723 seconds, or 3723000000 microseconds; adding
		// 500 gives 3723000500.
		Assert.Equal(3723000500L, pointer(1, 2, 3, 500L));
	}
}
