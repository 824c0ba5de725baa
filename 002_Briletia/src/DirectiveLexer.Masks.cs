public partial class DirectiveLexer : Common.ScannerBase, Common.IBoardSource
{
	/// <summary>
	/// Each builder returns a new four-element long array on every call, so no two TokenSet
	/// instances share a backing array. The third and fourth words are zero in every builder in
	/// this part, so only the first two words carry set bits.
	/// </summary>
	private static long[] BuildMaskV()
	{
		return new long[]{4294967808L, 137439215616L, 0L, 0L};
	}
	private static long[] BuildMaskW()
	{
		return new long[]{4294967808L, 687195029504L, 0L, 0L};
	}
	/// <summary>
	/// MaskV through MaskLowerF, IdentifierStartSet2 and IdentifierPartMask all repeat the same
	/// first word, 4294967808L, and differ only in the second word. Changing that shared word in
	/// one builder leaves it unchanged in the others.
	/// </summary>
	private static long[] BuildMaskX()
	{
		return new long[]{4294967808L, 70368744177696L, 0L, 0L};
	}
	private static long[] BuildMaskY()
	{
		return new long[]{4294967808L, 70437463654432L, 0L, 0L};
	}
	private static long[] BuildMaskZ()
	{
		return new long[]{4294967808L, 140737488355336L, 0L, 0L};
	}
	private static long[] BuildMaskLowerA()
	{
		return new long[]{4294967808L, 211106232533000L, 0L, 0L};
	}
	private static long[] BuildMaskLowerB()
	{
		return new long[]{4294967808L, 274877907456L, 0L, 0L};
	}
	private static long[] BuildMaskLowerC()
	{
		return new long[]{4294967808L, 17592186044448L, 0L, 0L};
	}
	private static long[] BuildMaskLowerD()
	{
		return new long[]{4294967808L, 2269391999729696L, 0L, 0L};
	}
	private static long[] BuildMaskLowerE()
	{
		return new long[]{4294967808L, 72057594037927968L, 0L, 0L};
	}
	private static long[] BuildMaskLowerF()
	{
		return new long[]{4294967808L, 76561193665298464L, 0L, 0L};
	}
	private static long[] BuildHexDigitChars()
	{
		return new long[]{287948901175001088L, 541165879422L, 0L, 0L};
	}
	private static long[] BuildEscapeChars()
	{
		return new long[]{71776668817031168L, 5700160604602368L, 0L, 0L};
	}
	/// <summary>
	/// The first word is negative, which for a long means its highest bit is set in two's
	/// complement. Negating or rewriting it therefore changes which bits are set, not just a
	/// magnitude.
	/// </summary>
	private static long[] BuildMaskLowerI()
	{
		return new long[]{- 21474822656L, 9223372032559808511L, 0L, 0L};
	}
	private static long[] BuildMaskLowerJ()
	{
		return new long[]{42949672960L, 343597383760L, 0L, 0L};
	}
	private static long[] BuildMaskLowerK()
	{
		return new long[]{70411693850624L, 481036337264L, 0L, 0L};
	}
	private static long[] BuildIdentifierStartSet2()
	{
		return new long[]{4294967808L, 262176L, 0L, 0L};
	}
	private static long[] BuildIdentifierPartMask()
	{
		return new long[]{4294967808L, 270368L, 0L, 0L};
	}
	/// <summary>
	/// Unlike the other builders here, this one has a zero first word, so only the second word
	/// contributes set bits.
	/// </summary>
	private static long[] BuildLeadingSet()
	{
		return new long[]{0L, 576460746129407998L, 0L, 0L};
	}
	/// <summary>
	/// C# runs this once, before the first access to any static member or the first instance. A
	/// builder that throws here surfaces as a TypeInitializationException and leaves the type
	/// unusable for the rest of the process.
	/// </summary>
	static DirectiveLexer()
	{
		// Each field is paired with its builder only in its own statement, and the names need not
		// agree: DigitChars, for example, takes BuildSymbolSet's words. When renaming or adding a
		// set, check the pairing here rather than relying on names.
		DirectiveFirstSet = new Common.TokenSets.SetTable.TokenSet(BuildWhitespaceSet());
		DirectiveSecondSet = new Common.TokenSets.SetTable.TokenSet(BuildIdentifierStartSet());
		DigitChars = new Common.TokenSets.SetTable.TokenSet(BuildSymbolSet());
		MaskJ = new Common.TokenSets.SetTable.TokenSet(BuildDigitSet());
		HashFirstSet = new Common.TokenSets.SetTable.TokenSet(BuildPunctuationSet());
		HashSecondSet = new Common.TokenSets.SetTable.TokenSet(BuildOperatorCharSet());
		MaskM = new Common.TokenSets.SetTable.TokenSet(BuildKeywordSet());
		IdentifierStartSet = new Common.TokenSets.SetTable.TokenSet(BuildTerminatorSet());
		MaskO = new Common.TokenSets.SetTable.TokenSet(BuildIdentifierPartSet());
		MaskP = new Common.TokenSets.SetTable.TokenSet(BuildCommentEndSet());
		DelimiterCharSet = new Common.TokenSets.SetTable.TokenSet(BuildStringEndSet());
		MaskR = new Common.TokenSets.SetTable.TokenSet(BuildRegexSet());
		MaskS = new Common.TokenSets.SetTable.TokenSet(BuildEscapeSet());
		MaskT = new Common.TokenSets.SetTable.TokenSet(BuildHexSet());
		MaskU = new Common.TokenSets.SetTable.TokenSet(BuildSpecialSet());
		// From here on, each set comes from a builder in this part that returns literal words, so
		// these assignments do not depend on one another and their order does not change the
		// result.
		MaskV = new Common.TokenSets.SetTable.TokenSet(BuildMaskV());
		MaskW = new Common.TokenSets.SetTable.TokenSet(BuildMaskW());
		MaskX = new Common.TokenSets.SetTable.TokenSet(BuildMaskX());
		MaskY = new Common.TokenSets.SetTable.TokenSet(BuildMaskY());
		MaskZ = new Common.TokenSets.SetTable.TokenSet(BuildMaskZ());
		MaskLowerA = new Common.TokenSets.SetTable.TokenSet(BuildMaskLowerA());
		MaskLowerB = new Common.TokenSets.SetTable.TokenSet(BuildMaskLowerB());
		MaskLowerC = new Common.TokenSets.SetTable.TokenSet(BuildMaskLowerC());
		MaskLowerD = new Common.TokenSets.SetTable.TokenSet(BuildMaskLowerD());
		MaskLowerE = new Common.TokenSets.SetTable.TokenSet(BuildMaskLowerE());
		MaskLowerF = new Common.TokenSets.SetTable.TokenSet(BuildMaskLowerF());
		HexDigitChars = new Common.TokenSets.SetTable.TokenSet(BuildHexDigitChars());
		EscapeChars = new Common.TokenSets.SetTable.TokenSet(BuildEscapeChars());
		MaskLowerI = new Common.TokenSets.SetTable.TokenSet(BuildMaskLowerI());
		MaskLowerJ = new Common.TokenSets.SetTable.TokenSet(BuildMaskLowerJ());
		MaskLowerK = new Common.TokenSets.SetTable.TokenSet(BuildMaskLowerK());
		// Every bit of IdentifierStartSet2's second word (262176L) is also set in
		// IdentifierPartSet's (270368L), which adds one more bit worth 8192. Their first words are
		// equal.
		IdentifierStartSet2 = new Common.TokenSets.SetTable.TokenSet(BuildIdentifierStartSet2());
		IdentifierPartSet = new Common.TokenSets.SetTable.TokenSet(BuildIdentifierPartMask());
		LeadingSet = new Common.TokenSets.SetTable.TokenSet(BuildLeadingSet());
	}
}
