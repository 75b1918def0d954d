/*
 * Checks the native helper wrappers on memory the test owns: framing type codes and accessors, the
 * Xid lookup, handle replacement on real file descriptors, GUID equality, freeing of owned blocks,
 * and the release of a lock bit.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Xunit;

public unsafe class NativeHelperTests
{
	[Fact]
	public void FramingCodesAndMethodAccessors()
	{
		qpid.framing.AMQMethodBody body;
		// A method body reports type 1 and a header body type 2. A transfer is class 4, method 1,
		// carries content and expects no result or response.
		Assert.Equal(1, Module1.MethodBodyType(&body));
		Assert.Equal(2, Module1.HeaderBodyType(null));
		Assert.Equal(4, Module1.TransferClassId(null));
		Assert.Equal(1, Module1.TransferMethodId(null));
		Assert.True(Module1.TransferIsContentBearing(null));
		Assert.False(Module1.TransferResultExpected(null) || Module1.TransferResponseExpected(null));
		Assert.True(Module1.MethodBodyGetMethod(&body) == &body);
		// The accessor gives back its own argument, while GetMethodBody gives null for this body.
		Assert.True(Module1.GetMethodBody((qpid.framing.AMQBody*)&body) == null);
	}

	[Fact]
	public void GetXidReturnsTheTransactionsXid()
	{
		qpid.framing.Xid xid;
		Apache.Qpid.Interop.XaTransaction transaction = new Apache.Qpid.Interop.XaTransaction(new IntPtr(&xid));
		Assert.True(Module1.GetXid(transaction) == &xid);
	}

	/// <summary>
	/// Descriptor lookup through /proc, which works only on Linux.
	/// </summary>
	private static bool IsOpen(long descriptor) => new FileInfo("/proc/self/fd/" + descriptor).Exists;

	[Fact]
	public void AssignHandleClosesOnlyARealOldHandle()
	{
		string path = typeof(NativeHelperTests).Assembly.Location;
		FileStream first = File.OpenRead(path);
		FileStream second = File.OpenRead(path);
		long firstDescriptor = (long)first.SafeFileHandle.DangerousGetHandle();
		long secondDescriptor = (long)second.SafeFileHandle.DangerousGetHandle();
		try
		{
			boost.detail.win32.handle_manager manager;
			manager.handle = (void*)firstDescriptor;
			// Replacing a handle closes the old descriptor, keeps the new one open and stores it.
			Module1.AssignHandle(&manager, (void*)secondDescriptor);
			Assert.False(IsOpen(firstDescriptor));
			Assert.True(IsOpen(secondDescriptor));
			Assert.True(manager.handle == (void*)secondDescriptor);

			// 0 (standard input here) and -1 stand for no handle: neither is closed.
			manager.handle = null;
			// The first call replaces null with -1, and the second replaces -1 with the real
			// descriptor; neither old value gets closed.
			Module1.AssignHandle(&manager, (void*)-1L);
			Module1.AssignHandle(&manager, (void*)secondDescriptor);
			Assert.True(IsOpen(0) && IsOpen(secondDescriptor));

			// The descriptor is closed, but its value is left in the manager.
			Module1.CleanupHandle(&manager);
			Assert.False(IsOpen(secondDescriptor));
			Assert.True(manager.handle == (void*)secondDescriptor);
		}
		finally
		{
			// The module has already closed these descriptors, so the streams are marked invalid
			// and their disposal will not close the numbers again.
			first.SafeFileHandle.SetHandleAsInvalid();
			second.SafeFileHandle.SetHandleAsInvalid();
		}
	}

	[Fact]
	public void GuidsEqualComparesAllSixteenBytes()
	{
		Guid one = Guid.NewGuid();
		Guid same = one;
		byte[] bytes = one.ToByteArray();
		// Only the last byte changes, so the difference lies in the second eight-byte half.
		bytes[15] ^= 1;
		Guid other = new Guid(bytes);
		Assert.NotEqual(0, Module1.GuidsEqual((_GUID*)&one, (_GUID*)&same));
		Assert.Equal(0, Module1.GuidsEqual((_GUID*)&one, (_GUID*)&other));
	}

	private static void* Block() => Marshal.AllocHGlobal(16).ToPointer();

	private static void ReleasesAndClearsOwnedBlock(Action<IntPtr> destroy)
	{
		void* owned = Block();
		// The destroy call receives the slot's address; it must free the block and null the slot.
		destroy(new IntPtr(&owned));
		Assert.True(owned == null);
	}

	[Fact]
	public void ReleasingNativeObjectsFreesWhatTheyOwn()
	{
		// Each owner is a slot on the stack: freeing anything but the block it holds aborts.
		void* owned = Block();
		Module1.ReleaseOwnedPointer((std.dg*)&owned);
		owned = Block();
		Module1.ReleaseOwnedPointer((std.dl*)&owned);
		owned = Block();
		Module1.ReleaseOwnedPointer((std.kd*)&owned);
		// Frees a single block, since the count is 1.
		Module1.Deallocate(null, (boost.hz*)Block(), 1ul);
		ReleasesAndClearsOwnedBlock(owner => Module1.DestroySession((qpid.client.Session_0_10*)owner));
		ReleasesAndClearsOwnedBlock(owner => Module1.DestroyXaResultCompletion((qpid.client.ba*)owner));
		ReleasesAndClearsOwnedBlock(owner => Module1.DestroyClosedException((qpid.ClosedException*)owner));
		ReleasesAndClearsOwnedBlock(owner => Module1.DestroySequenceSet((qpid.framing.SequenceSet*)owner));
		ReleasesAndClearsOwnedBlock(owner => Module1.DestroyRangeContainer((qpid.bf*)owner));
		ReleasesAndClearsOwnedBlock(owner => Module1.DestroyHeaderProperties((qpid.framing.AMQHeaderBody.bi*)owner));
	}

	[Fact]
	public void ReleaseLockClearsOnlyTheLockBit()
	{
		// The top bit is the lock bit. After release, 0x80000003 becomes 3, and the low bits are
		// kept.
		uint word = 0x80000003u;
		boost.ig holder;
		holder.mutex = (boost.detail.basic_timed_mutex*)&word;
		Module1.ReleaseLock(&holder);
		Assert.Equal(3u, word);
	}
}
