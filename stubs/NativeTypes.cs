// Stand-ins for the native types of outside code that Module1.cs names: the messaging client
// library's, the C++ standard library's (std.*), Boost's (boost.*) and the C runtime and
// Windows types. Module1 only passes pointers to them to native code, so each is an opaque
// empty struct; a field stands only where the module's own code reads one.

internal struct _GUID { }
internal struct type_info { }
internal struct BOID { }
/// <summary>
/// The C runtime's tm holds nine int fields for a broken-down time; this stub has none, so its size
/// and layout differ from the real one.
/// </summary>
internal struct tm { }
internal struct _s__ThrowInfo { }
internal struct _EXCEPTION_POINTERS { }

namespace qpid
{
	internal struct Exception { }
	internal struct ClosedException { }
	internal struct bf { }
}

namespace qpid.sys
{
	internal struct Duration { }
	internal struct AbsTime { }
}

namespace qpid.framing
{
	internal struct AMQBody { }
	internal struct AMQBodyConstVisitor { }
	internal struct AMQContentBody { }
	internal struct AMQFrame { }
	internal struct AMQHeaderBody
	{
		internal struct bi { }
	}
	internal struct AMQMethodBody { }
	internal struct Buffer { }
	internal struct DeliveryProperties { }
	internal struct FieldTable { }
	internal struct FrameSet { }
	internal struct Header { }
	internal struct MessageProperties { }
	internal struct MessageTransferBody { }
	internal struct ReplyTo { }
	internal struct SequenceNumber { }
	internal struct SequenceSet { }
	internal struct Uuid { }
	internal struct XaResult { }
	internal struct Xid { }
}

namespace qpid.client
{
	internal struct AsyncSession_0_10 { }
	internal struct ba { }
	internal struct Completion { }
	internal struct Connection { }
	internal struct ConnectionSettings { }
	internal struct Demux { }
	internal struct FlowControl { }
	internal struct Future { }
	internal struct LocalQueue { }
	internal struct SessionBase_0_10 { }
	internal struct SessionImpl { }
	internal struct Session_0_10 { }
	internal struct Subscription { }
	internal struct SubscriptionManager { }
	internal struct SubscriptionSettings { }
}

namespace qpid.client.no_keyword
{
	internal struct AsyncSession_0_10 { }
}

namespace std
{
	internal struct aa { }
	internal struct ab { }
	internal struct bx { }
	internal struct dg { }
	internal struct dl { }
	internal struct exception { }
	internal struct il { }
	internal struct ios_base { }
	internal struct kd { }
	internal struct w { }
	internal struct z { }
}

namespace boost
{
	internal struct bm { }
	internal struct gu { }
	internal struct hz { }
	internal unsafe struct ig
	{
		internal detail.basic_timed_mutex* mutex;
	}
	internal struct thread_exception { }
	internal struct thread_resource_error { }
}

namespace boost.date_time
{
	internal struct ay { }
	internal struct az { }
}

namespace boost.date_time.winapi
{
	/// <summary>
	/// The Windows FILETIME holds two 32-bit fields, the low and high halves of a 64-bit count;
	/// this stub is empty.
	/// </summary>
	internal struct FILETIME { }
}

namespace boost.detail
{
	internal struct basic_timed_mutex { }
	internal struct je { }
	internal struct jf { }
	internal struct kb { }
	internal struct timeout { }
}

namespace boost.detail.win32
{
	internal struct _SECURITY_ATTRIBUTES { }
	internal unsafe struct handle_manager
	{
		internal void* handle;
	}
}

namespace boost.gregorian
{
	internal struct greg_month { }
}

namespace boost.optional_detail
{
	internal struct dz { }
}
