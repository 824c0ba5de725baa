/*
 * Fourteen static factory methods each return a newly allocated eight-element long array filled
 * from fixed constants. Elements 0 to 3 come from literals and elements 4 to 7 are set to zero.
 * Because every call allocates its own array, a caller can modify the result without affecting any
 * other table or any later call.
 */
using Common;

public partial class SignalParser : ParserBase
{
	/// <summary>
	/// The eight 64-bit elements give 512 bits of storage, but only the first four elements can
	/// hold nonzero values here.
	/// </summary>
	private static long[] CreateBitTable01()
	{
		long[] v = new long[8];
		v[0] = 7971371329708359650L;
		// A negative literal means that element's highest bit (bit 63) is set, since long is
		// stored in two's complement.
		v[1] = -576188086319317526L;
		v[2] = -576530016704651313L;
		v[3] = 262143L;
		// Elements 4 through 7 end up zero in every table, so any nonzero content lies in the
		// first 256 bits.
		for (int i = 4; i <= 7; i++) {
			v[i] = 0L;
		}
		return v;
	}
	private static long[] CreateBitTable02()
	{
		long[] v = new long[8];
		v[0] = 5631960667914240L;
		// Tables 02, 03 and 04 use identical constants for elements 1 to 3 and differ only in
		// element 0.
		v[1] = 8070450549427798024L;
		v[2] = 70368760955599L;
		v[3] = 328320L;
		for (int i = 4; i <= 7; i++) {
			v[i] = 0L;
		}
		return v;
	}
	private static long[] CreateBitTable03()
	{
		long[] v = new long[8];
		v[0] = 5631962815397888L;
		v[1] = 8070450549427798024L;
		v[2] = 70368760955599L;
		v[3] = 328320L;
		for (int i = 4; i <= 7; i++) {
			v[i] = 0L;
		}
		return v;
	}
	private static long[] CreateBitTable04()
	{
		long[] v = new long[8];
		v[0] = 95703955362807808L;
		v[1] = 8070450549427798024L;
		v[2] = 70368760955599L;
		v[3] = 328320L;
		for (int i = 4; i <= 7; i++) {
			v[i] = 0L;
		}
		return v;
	}
	private static long[] CreateBitTable05()
	{
		long[] v = new long[8];
		v[0] = 1834093153829781504L;
		v[1] = 8070670447458386440L;
		v[2] = -17592186035505L;
		v[3] = 33309439L;
		for (int i = 4; i <= 7; i++) {
			v[i] = 0L;
		}
		return v;
	}
	private static long[] CreateBitTable06()
	{
		long[] v = new long[8];
		v[0] = 77689297007804416L;
		// Tables 06 and 07 share elements 1 to 3, and table 12 shares elements 1 and 3 with them.
		v[1] = 8070450532247928840L;
		v[2] = 576390383559246543L;
		v[3] = 262784L;
		for (int i = 4; i <= 7; i++) {
			v[i] = 0L;
		}
		return v;
	}
	private static long[] CreateBitTable07()
	{
		long[] v = new long[8];
		v[0] = 5631702969876480L;
		v[1] = 8070450532247928840L;
		v[2] = 576390383559246543L;
		v[3] = 262784L;
		for (int i = 4; i <= 7; i++) {
			v[i] = 0L;
		}
		return v;
	}
	private static long[] CreateBitTable08()
	{
		long[] v = new long[8];
		v[0] = 86696496262545408L;
		v[1] = 8070670434573484552L;
		v[2] = 105553116267215L;
		v[3] = 33309439L;
		for (int i = 4; i <= 7; i++) {
			v[i] = 0L;
		}
		return v;
	}
	private static long[] CreateBitTable09()
	{
		long[] v = new long[8];
		v[0] = 1239618000869392384L;
		v[1] = 8070670447458386440L;
		v[2] = -576469548396444977L;
		v[3] = 33309439L;
		for (int i = 4; i <= 7; i++) {
			v[i] = 0L;
		}
		return v;
	}
	private static long[] CreateBitTable10()
	{
		long[] v = new long[8];
		v[0] = 1239618000869392384L;
		v[1] = 8070670447458386440L;
		// Tables 09 and 10 differ only in element 2. Table 11 shares element 0 with both.
		v[2] = -576478344489336113L;
		v[3] = 33309439L;
		for (int i = 4; i <= 7; i++) {
			v[i] = 0L;
		}
		return v;
	}
	private static long[] CreateBitTable11()
	{
		long[] v = new long[8];
		v[0] = 1239618000869392384L;
		v[1] = 8070670464638255624L;
		v[2] = -576478344472689969L;
		v[3] = 33374975L;
		for (int i = 4; i <= 7; i++) {
			v[i] = 0L;
		}
		return v;
	}
	private static long[] CreateBitTable12()
	{
		long[] v = new long[8];
		v[0] = 77689297007804416L;
		v[1] = 8070450532247928840L;
		v[2] = 70368744178383L;
		v[3] = 262784L;
		for (int i = 4; i <= 7; i++) {
			v[i] = 0L;
		}
		return v;
	}
	private static long[] CreateBitTable13()
	{
		long[] v = new long[8];
		v[0] = 9007203549708288L;
		v[1] = 8796093022720L;
		v[2] = 0L;
		v[3] = 33046752L;
		for (int i = 4; i <= 7; i++) {
			v[i] = 0L;
		}
		return v;
	}
	private static long[] CreateBitTable14()
	{
		long[] v = new long[8];
		// Element 0 is zero here, so none of the lowest 64 bits are set in this table.
		v[0] = 0L;
		v[1] = 211106232532992L;
		v[2] = 35184372088832L;
		v[3] = 31L;
		for (int i = 4; i <= 7; i++) {
			v[i] = 0L;
		}
		return v;
	}
}
