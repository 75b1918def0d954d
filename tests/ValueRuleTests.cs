/*
 * Checks the rules the module applies to plain values: the sign of a duration conversion, the
 * marker values for special times and dates, and buffer argument validation.
 */
using System;
using Xunit;

public unsafe class ValueRuleTests
{
	[Fact]
	public void ToMicrosecondsAppliesAnyPartsSignToTheTotal()
	{
		Assert.Equal(3723000500L, Module1.ToMicroseconds(1, 2, 3, 500L));
		// The sign of any part applies to the whole total, giving -3723000500 rather than
		// -3600000000 + 123000500.
		Assert.Equal(-3723000500L, Module1.ToMicroseconds(-1, 2, 3, 500L));
		// 2147483648 hours times 3600000000 still fits in a long.
		Assert.Equal(-7730941132800000000L, Module1.ToMicroseconds(int.MinValue, 0, 0, 0L));
	}

	[Theory]
	[InlineData(long.MinValue, true)]
	[InlineData(long.MaxValue, true)]
	[InlineData(long.MaxValue - 1, true)]
	[InlineData(0L, false)]
	public void IsSpecialTimeValueKnowsTheMarkers(long raw, bool special)
	{
		// The minimum, the maximum and the value one below the maximum are markers; 0 is an
		// ordinary time.
		Assert.Equal(special, Module1.IsSpecialTimeValue((boost.date_time.az*)&raw));
	}

	[Theory]
	[InlineData(0u, true)]
	[InlineData(uint.MaxValue, true)]
	[InlineData(uint.MaxValue - 1, true)]
	[InlineData(1u, false)]
	public void IsSpecialDateValueKnowsTheMarkers(uint raw, bool special)
	{
		Assert.Equal(special, Module1.IsSpecialDateValue((boost.date_time.ay*)&raw));
	}

	[Fact]
	public void ValidateBufferArgumentsRejectsEachBadRequest()
	{
		byte[] buffer = new byte[10];
		Module1.ValidateBufferArguments(buffer, 2, 8);
		Assert.Equal("buffer", Assert.Throws<ArgumentNullException>(() => Module1.ValidateBufferArguments(null, 0, 0)).ParamName);
		Assert.Equal("offset", Assert.Throws<ArgumentOutOfRangeException>(() => Module1.ValidateBufferArguments(buffer, -1, 0)).ParamName);
		Assert.Equal("count", Assert.Throws<ArgumentOutOfRangeException>(() => Module1.ValidateBufferArguments(buffer, 0, -1)).ParamName);
		// 4 + 7 = 11 runs past the 10 bytes.
		Assert.Throws<ArgumentException>(() => Module1.ValidateBufferArguments(buffer, 4, 7));
		// This is rejected even though int.MaxValue + 1 overflows an int.
		Assert.Throws<ArgumentException>(() => Module1.ValidateBufferArguments(buffer, int.MaxValue, 1));
	}
}
