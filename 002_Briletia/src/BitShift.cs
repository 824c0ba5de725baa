/// <summary>
/// Right shifts that treat negative values as unsigned, so zeros rather than copies of the sign bit
/// enter from the left. Counts are masked to the operand width. The long-count overloads cast the
/// count to int and delegate. Each method pairs a profiling entry call carrying its own id with an
/// exit call on every return path.
/// </summary>
internal class BitShift
{

	public static int ShiftRightInt(int value, int count)
	{
      XenoCode.Profiling.MethodDefine1.Null();long profileToken = XenoCode.User.Profile.Profile.OnEntry(3623);
		int source = value;
		if (source < 0)
		{
			// For count n in 1..31, the arithmetic shift fills the top n bits with ones, and
			// adding 2 << (31 - n), which is 2^(32 - n) as a bit pattern, carries them away.
			// Example: -8 >> 1 is -4, and -4 plus int.MinValue gives 0x7FFFFFFC. For count 0, 2 <<
			// 31 is zero, so the value comes back unchanged.
			int shifted = value >> (count & 0x1F);
			int two = 2;
			int shiftCount = count;
			int result = shifted + (two << (~shiftCount & 0x1F));
            XenoCode.User.Profile.Profile.OnExit(profileToken); return result;
		}
		else
		{
			int result = value >> (count & 0x1F);
            XenoCode.User.Profile.Profile.OnExit(profileToken); return result;
		}
	}

	public static int ShiftRightIntByLong(int value, long count)
	{
      XenoCode.Profiling.MethodDefine1.Null();long profileToken = XenoCode.User.Profile.Profile.OnEntry(3624);
		int result = ShiftRightInt(value, (int) count);
        XenoCode.User.Profile.Profile.OnExit(profileToken); return result;
	}

	public static long ShiftRightLong(long value, int count)
	{
      XenoCode.Profiling.MethodDefine1.Null();long profileToken = XenoCode.User.Profile.Profile.OnEntry(3625);
		if (value < 0)
		{
			long shifted = value >> (count & 0x3F);
			// Same correction with 64-bit masks: adding 2L << (63 - n) clears the n sign-filled
			// bits.
			long highBits = 2L << (~count & 0x3F);
			long result = shifted + highBits;
            XenoCode.User.Profile.Profile.OnExit(profileToken); return result;
		}
		else
		{
			long result = value >> (count & 0x3F);
            XenoCode.User.Profile.Profile.OnExit(profileToken); return result;
		}
	}

	public static long ShiftRightLongByLong(long value, long count)
	{
      XenoCode.Profiling.MethodDefine1.Null();long profileToken = XenoCode.User.Profile.Profile.OnEntry(3626);
		long result = ShiftRightLong(value, (int) count);
        XenoCode.User.Profile.Profile.OnExit(profileToken); return result;
	}
    public BitShift() { XenoCode.Profiling.MethodDefine1.Null(); long profileToken = XenoCode.User.Profile.Profile.OnEntry(3627); XenoCode.User.Profile.Profile.OnExit(profileToken); }
}
