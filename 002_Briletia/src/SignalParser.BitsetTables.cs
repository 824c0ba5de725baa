/*
 * Holds SignalParser's fixed bit tables, plus one static entry point that passes RunCode to a tree
 * adaptor's setMaxNodeType. Each table method builds a new long array on every call and writes
 * literal values into a few low words. The other words keep the zero that C# gives new arrays.
 * Because no array is shared, a caller can change a returned table without affecting later calls.
 * The methods share no state and can be called in any order. Arrays have 5, 6 or 8 words, and only
 * words 0 through 3 ever hold nonzero literals.
 */
using Common;
public partial class SignalParser : ParserBase
{
	
	/// <summary>
	/// Static and stateless: its only effect is what setMaxNodeType does with RunCode on the
	/// adaptor passed in, so it can be called before or after any table method.
	/// </summary>
	public static void Execute(TreeAdaptor adaptor)
	{
		adaptor.setMaxNodeType(RunCode);
	}
		
	/// <summary>
	/// BitsetTable01 and BitsetTable02 have the same five-word shape and differ only in the word 0
	/// literal.
	/// </summary>
	private static long[] BitsetTable01()
	{
		// Five 64-bit words cover 320 bit positions, with word k holding positions 64k through
		// 64k+63; words 1 to 4 stay zero here.
		long[] bits = new long[5];
		bits[0] = 17849884573680L;
		return bits;
	}

	private static long[] BitsetTable02()
	{
		long[] bits = new long[5];
		bits[0] = 17849884573664L;
		return bits;
	}

	private static long[] BitsetTable03()
	{
		long[] bits = new long[5];
		bits[0] = 489504L;
		return bits;
	}

	private static long[] BitsetTable04()
	{
		long[] bits = new long[5];
		bits[0] = 489472L;
		return bits;
	}

	private static long[] BitsetTable05()
	{
		long[] bits = new long[5];
		bits[0] = 30784L;
		return bits;
	}

	private static long[] BitsetTable06()
	{
		long[] bits = new long[5];
		bits[0] = 96384L;
		return bits;
	}

	private static long[] BitsetTable07()
	{
		long[] bits = new long[5];
		bits[0] = 96256L;
		return bits;
	}

	private static long[] BitsetTable08()
	{
		long[] bits = new long[5];
		bits[0] = 96512L;
		return bits;
	}

	private static long[] BitsetTable09()
	{
		long[] bits = new long[5];
		bits[0] = 96768L;
		return bits;
	}

	private static long[] BitsetTable10()
	{
		long[] bits = new long[5];
		bits[0] = 97280L;
		return bits;
	}

	private static long[] BitsetTable11()
	{
		long[] bits = new long[5];
		bits[0] = 2L;
		return bits;
	}

	private static long[] BitsetTable12()
	{
		long[] bits = new long[5];
		bits[0] = 53035330404338L;
		return bits;
	}

	/// <summary>
	/// The first eight-word table; words 2 and 3 are the same as in BitsetTable45, BitsetTable51
	/// and BitsetTable59, while words 0 and 1 differ.
	/// </summary>
	private static long[] BitsetTable13()
	{
		long[] bits;
		bits = new long[8];
		bits[0] = 4014044263389069298L;
		bits[1] = 8647192190931917544L;
		// A negative literal only means the highest bit of that word is set, since long is a
		// signed two's-complement type.
		bits[2] = -17591787573553L;
		bits[3] = 33309439L;
		// Stores zero into words 4 through 7, which already hold zero from allocation, so the
		// upper half of the result is zero either way.
		for (int i = 4; i <= 7; i++)
		{
			bits[i] = 0L;
		}
		return bits;
	}

	private static long[] BitsetTable14()
	{
		long[] bits = new long[5];
		bits[0] = 17850958315506L;
		return bits;
	}

	/// <summary>
	/// Shares word 3 with BitsetTable25, BitsetTable32 and BitsetTable61, but all of its other
	/// words differ from theirs.
	/// </summary>
	private static long[] BitsetTable15()
	{
		long[] bits;
		bits = new long[8];
		bits[0] = 5664672095141858L;
		bits[1] = -1152921487426969368L;
		bits[2] = 70368764625919L;
		bits[3] = 328320L;
		for (int i = 4; i <= 7; i++)
		{
			bits[i] = 0L;
		}
		return bits;
	}

	/// <summary>
	/// A six-word table in which word 1 stays zero and word 2 carries the value also used by
	/// BitsetTable18, BitsetTable19, BitsetTable43 and BitsetTable50.
	/// </summary>
	private static long[] BitsetTable16()
	{
		long[] bits = new long[6];
		bits[0] = 36046373098880944L;
		bits[2] = 16777216L;
		return bits;
	}

	/// <summary>
	/// Word 0 is the same as in BitsetTable43, which also sets word 2 in a six-word array; this
	/// version leaves every word beyond 0 at zero.
	/// </summary>
	private static long[] BitsetTable17()
	{
		long[] bits = new long[5];
		bits[0] = 17576079916976L;
		return bits;
	}

	/// <summary>
	/// Word 1 is never written, so only words 0 and 2 can be nonzero in this six-word result.
	/// </summary>
	private static long[] BitsetTable18()
	{
		long[] bits = new long[6];
		bits[0] = 35168265961458L;
		bits[2] = 16777216L;
		return bits;
	}

	private static long[] BitsetTable19()
	{
		long[] bits = new long[6];
		bits[0] = 17849884573682L;
		bits[2] = 16777216L;
		return bits;
	}

	/// <summary>
	/// Word 1 gets the same value here as in BitsetTable22, BitsetTable23 and BitsetTable26, so
	/// these tables differ only in word 0.
	/// </summary>
	private static long[] BitsetTable20()
	{
		long[] bits = new long[5];
		bits[0] = 17317442355170L;
		bits[1] = 224L;
		return bits;
	}

	private static long[] BitsetTable21()
	{
		long[] bits = new long[5];
		bits[0] = 17318381879216L;
		return bits;
	}

	private static long[] BitsetTable22()
	{
		long[] bits = new long[5];
		bits[0] = 17317442355106L;
		bits[1] = 224L;
		return bits;
	}

	private static long[] BitsetTable23()
	{
		long[] bits = new long[5];
		bits[0] = 12077581858832L;
		bits[1] = 224L;
		return bits;
	}

	/// <summary>
	/// Three words are nonzero here: 0, 1 and 2. No other six-word table sets word 1 together with
	/// word 0.
	/// </summary>
	private static long[] BitsetTable24()
	{
		long[] bits = new long[6];
		bits[0] = 4294967312L;
		bits[1] = 8192L;
		bits[2] = 3670016L;
		return bits;
	}

	/// <summary>
	/// Shares word 0 and word 3 with BitsetTable32. Its words 1 and 2 differ, so the two tables are
	/// not interchangeable.
	/// </summary>
	private static long[] BitsetTable25()
	{
		long[] bits;
		bits = new long[8];
		bits[0] = 5631702969876480L;
		bits[1] = -1152921487426977784L;
		bits[2] = 70368760955903L;
		bits[3] = 328320L;
		for (int i = 4; i <= 7; i++)
		{
			bits[i] = 0L;
		}
		return bits;
	}

	private static long[] BitsetTable26()
	{
		long[] bits = new long[5];
		bits[0] = 16217930332160L;
		bits[1] = 224L;
		return bits;
	}

	private static long[] BitsetTable27()
	{
		long[] bits = new long[5];
		bits[0] = 9620860565504L;
		return bits;
	}

	private static long[] BitsetTable28()
	{
		long[] bits = new long[5];
		bits[0] = 8796226844672L;
		return bits;
	}

	/// <summary>
	/// Words 1 and 2 are both negative, so the top bit of each is set; word 3 matches none of the
	/// other eight-word tables.
	/// </summary>
	private static long[] BitsetTable29()
	{
		long[] bits;
		bits = new long[8];
		bits[0] = 7971371209449275360L;
		bits[1] = -576188086319317526L;
		bits[2] = -576530016704651313L;
		bits[3] = 262143L;
		for (int i = 4; i <= 7; i++)
		{
			bits[i] = 0L;
		}
		return bits;
	}

	private static long[] BitsetTable30()
	{
		long[] bits = new long[5];
		bits[0] = 2199023876096L;
		return bits;
	}

	private static long[] BitsetTable31()
	{
		long[] bits = new long[5];
		bits[0] = 257698037760L;
		return bits;
	}

	/// <summary>
	/// Words 1 through 3 are the same as in BitsetTable61, and word 0 is the same as in
	/// BitsetTable25.
	/// </summary>
	private static long[] BitsetTable32()
	{
		long[] bits;
		bits = new long[8];
		bits[0] = 5631702969876480L;
		bits[1] = 8070450549427798024L;
		bits[2] = 70368760955599L;
		bits[3] = 328320L;
		for (int i = 4; i <= 7; i++)
		{
			bits[i] = 0L;
		}
		return bits;
	}

	private static long[] BitsetTable33()
	{
		long[] bits = new long[5];
		bits[0] = 259845521408L;
		return bits;
	}

	/// <summary>
	/// Word 3 here is the same as in BitsetTable54, BitsetTable58 and BitsetTable60, which set it
	/// to a different value from the BitsetTable13 group.
	/// </summary>
	private static long[] BitsetTable34()
	{
		long[] bits;
		bits = new long[8];
		bits[0] = -5191362568453652494L;
		bits[1] = -1152640030200577523L;
		bits[2] = -8796231286785L;
		bits[3] = 33374975L;
		for (int i = 4; i <= 7; i++)
		{
			bits[i] = 0L;
		}
		return bits;
	}

	private static long[] BitsetTable35()
	{
		long[] bits = new long[5];
		bits[0] = 17318381879200L;
		return bits;
	}

	private static long[] BitsetTable36()
	{
		long[] bits = new long[5];
		bits[0] = 824650102784L;
		return bits;
	}

	private static long[] BitsetTable37()
	{
		long[] bits = new long[5];
		bits[0] = 16381952L;
		return bits;
	}

	private static long[] BitsetTable38()
	{
		long[] bits = new long[5];
		bits[0] = 973699072L;
		return bits;
	}

	private static long[] BitsetTable39()
	{
		long[] bits = new long[5];
		bits[0] = 1099511724032L;
		return bits;
	}

	private static long[] BitsetTable40()
	{
		long[] bits = new long[5];
		bits[0] = 620544L;
		return bits;
	}

	private static long[] BitsetTable41()
	{
		long[] bits = new long[5];
		bits[0] = 4398046640128L;
		return bits;
	}

	private static long[] BitsetTable42()
	{
		long[] bits = new long[5];
		bits[0] = 133822464L;
		return bits;
	}

	private static long[] BitsetTable43()
	{
		long[] bits = new long[6];
		bits[0] = 17576079916976L;
		bits[2] = 16777216L;
		return bits;
	}

	private static long[] BitsetTable44()
	{
		long[] bits = new long[5];
		bits[0] = 257698037762L;
		return bits;
	}

	private static long[] BitsetTable45()
	{
		long[] bits;
		bits = new long[8];
		bits[0] = 3977980280924274674L;
		bits[1] = 8070731438628493832L;
		bits[2] = -17591787573553L;
		bits[3] = 33309439L;
		for (int i = 4; i <= 7; i++)
		{
			bits[i] = 0L;
		}
		return bits;
	}

	private static long[] BitsetTable46()
	{
		long[] bits = new long[5];
		bits[0] = 274894288896L;
		return bits;
	}

	/// <summary>
	/// Word 0 is the same as in BitsetTable59, and word 3 is the same as in BitsetTable13, but word
	/// 2 differs from both.
	/// </summary>
	private static long[] BitsetTable47()
	{
		long[] bits;
		bits = new long[8];
		bits[0] = 3977948669948819456L;
		bits[1] = 8070731023895380488L;
		bits[2] = -17591804350769L;
		bits[3] = 33309439L;
		for (int i = 4; i <= 7; i++)
		{
			bits[i] = 0L;
		}
		return bits;
	}

	private static long[] BitsetTable48()
	{
		long[] bits = new long[5];
		bits[0] = 549772195840L;
		return bits;
	}

	/// <summary>
	/// Word 0 is the same as in BitsetTable53, which stops there in a five-word array; this one
	/// also sets word 2.
	/// </summary>
	private static long[] BitsetTable49()
	{
		long[] bits = new long[6];
		bits[0] = 36029054717001728L;
		bits[2] = 4096L;
		return bits;
	}

	/// <summary>
	/// Matches BitsetTable43 in every word except word 0, so changing one literal does not change
	/// the other table.
	/// </summary>
	private static long[] BitsetTable50()
	{
		long[] bits = new long[6];
		bits[0] = 17576079916978L;
		bits[2] = 16777216L;
		return bits;
	}

	private static long[] BitsetTable51()
	{
		long[] bits;
		bits = new long[8];
		bits[0] = 3977962688738230192L;
		bits[1] = 8070731438628487688L;
		bits[2] = -17591787573553L;
		bits[3] = 33309439L;
		for (int i = 4; i <= 7; i++)
		{
			bits[i] = 0L;
		}
		return bits;
	}

	private static long[] BitsetTable52()
	{
		long[] bits = new long[5];
		bits[0] = 824633720832L;
		return bits;
	}

	private static long[] BitsetTable53()
	{
		long[] bits = new long[5];
		bits[0] = 36029054717001728L;
		return bits;
	}

	private static long[] BitsetTable54()
	{
		long[] bits;
		bits = new long[8];
		bits[0] = 3995980671382159346L;
		bits[1] = -1152640579956391411L;
		bits[2] = -8796231290881L;
		bits[3] = 33374975L;
		for (int i = 4; i <= 7; i++)
		{
			bits[i] = 0L;
		}
		return bits;
	}

	private static long[] BitsetTable55()
	{
		long[] bits = new long[5];
		bits[0] = 17576079916960L;
		return bits;
	}

	private static long[] BitsetTable56()
	{
		long[] bits = new long[5];
		bits[0] = 491426L;
		return bits;
	}

	private static long[] BitsetTable57()
	{
		long[] bits = new long[5];
		bits[0] = 18014398509481984L;
		return bits;
	}

	private static long[] BitsetTable58()
	{
		long[] bits;
		bits = new long[8];
		bits[0] = 4031991876214683666L;
		bits[1] = 8070732006654198285L;
		bits[2] = -8796231287089L;
		bits[3] = 33374975L;
		for (int i = 4; i <= 7; i++)
		{
			bits[i] = 0L;
		}
		return bits;
	}

	/// <summary>
	/// Combines word 0 of BitsetTable47 with words 1 through 3 of BitsetTable51, so each pair of
	/// tables differs in exactly one word.
	/// </summary>
	private static long[] BitsetTable59()
	{
		long[] bits;
		bits = new long[8];
		bits[0] = 3977948669948819456L;
		bits[1] = 8070731438628487688L;
		bits[2] = -17591787573553L;
		bits[3] = 33309439L;
		for (int i = 4; i <= 7; i++)
		{
			bits[i] = 0L;
		}
		return bits;
	}

	/// <summary>
	/// Word 3 comes from the group that includes BitsetTable34, while words 0 through 2 are its
	/// own.
	/// </summary>
	private static long[] BitsetTable60()
	{
		long[] bits;
		bits = new long[8];
		bits[0] = 1834093153829781504L;
		bits[1] = 8070670464638255624L;
		bits[2] = -17592169258289L;
		bits[3] = 33374975L;
		for (int i = 4; i <= 7; i++)
		{
			bits[i] = 0L;
		}
		return bits;
	}

	private static long[] BitsetTable61()
	{
		long[] bits;
		bits = new long[8];
		bits[0] = 23646101479358464L;
		bits[1] = 8070450549427798024L;
		bits[2] = 70368760955599L;
		bits[3] = 328320L;
		for (int i = 4; i <= 7; i++)
		{
			bits[i] = 0L;
		}
		return bits;
	}

	/// <summary>
	/// Here word 0 stays zero and the values sit in words 1 and 2, so a six-word array is needed to
	/// reach word 2.
	/// </summary>
	private static long[] BitsetTable62()
	{
		long[] bits = new long[6];
		bits[1] = 281474976710656L;
		bits[2] = 507904L;
		return bits;
	}

	/// <summary>
	/// A single negative word 0 sets its top bit; words 1 to 4 remain zero.
	/// </summary>
	private static long[] BitsetTable63()
	{
		long[] bits = new long[5];
		bits[0] = -4611685749991931904L;
		return bits;
	}

	/// <summary>
	/// Like BitsetTable63, this sets only a negative word 0, but with a different literal.
	/// </summary>
	private static long[] BitsetTable64()
	{
		long[] bits = new long[5];
		bits[0] = -9223371768419319808L;
		return bits;
	}
	
}
