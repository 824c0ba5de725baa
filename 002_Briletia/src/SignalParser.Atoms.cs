/*
 * Recursive-descent parse rules for one part of the signal grammar, each turning matched tokens
 * and subrule results into a tree. The rules share the returnAST field: each clears it on entry,
 * reads it right after every subrule call to attach that child to its local TreeBuilder, and
 * leaves its own result there for the caller. ParseBlock3 drives ParseStatement4 and
 * ParseExpressionList, which use a speculative look-ahead to choose between ParseDeclaration3 and
 * a signal-statement form. ParseOperand3 descends into ParseTermList and ParseSum, and ParseSum
 * into ParseAtom. While inputState.guessing is above zero, errors go back to the speculating
 * caller; otherwise they are reported and input is skipped to a per-rule recovery set.
 */
using System.Windows.Forms;
using Common;
public partial class SignalParser : Common.ParserBase
{
	/// <summary>
	/// Matches a fixed sequence: a bracketed part, TokenJoin and TokenMinus, then ParseStatement3
	/// between TokenType53 and TokenType54, and a final AdditiveOperatorToken. No tree is built; r
	/// stays null, so returnAST ends null whatever the subrules left in it.
	/// </summary>
	public void ParseProgram2() {
			XenoCode.Profiling.MethodDefine1.Null();
		
		Common.CommonSignal r = default(Common.CommonSignal);
		long xenocodeTimerId = XenoCode.User.Profile.Profile.OnEntry(1149);
		
		traceIn("RCFILE");try { 
		returnAST = null;
		r = null;

		try {			
			match(TokenEquals2);
			ParseBracketed();
			match(TokenJoin);
			match(TokenMinus);
			match(TokenType53);
			ParseStatement3();
			match(TokenType54);
			match(AdditiveOperatorToken);
		}
		
		catch (Common.RecognitionError ex) {
			// Outside speculation the error is reported and one token is consumed, so the parser
			// moves past the offending token even if it belongs to RecoverAfterImport. Tokens are
			// then skipped up to one in that set. During a guess the error is rethrown so that the
			// enclosing predicate fails.
			if (inputState.guessing == 0) {
				reportException(ex);
				consume();
				consumeUntil(RecoverAfterImport);
			}
			else {
				throw;
			}
		}
		
		returnAST = r;
		} finally{ traceOut("RCFILE"); }}

	/// <summary>
	/// Parses one ParseStatement4 and then zero or more ParseExpressionList items, looping while
	/// the next token is in ExpressionContinuationSet. Each item's tree becomes a sibling child of
	/// r.
	/// </summary>
	public void ParseBlock3() {
			XenoCode.Profiling.MethodDefine1.Null();
		
		Common.TreeBuilder r = default(Common.TreeBuilder);
		Common.CommonSignal t = default(Common.CommonSignal);
		long xenocodeTimerId = XenoCode.User.Profile.Profile.OnEntry(1150);
		
		traceIn("dialogRCFILE");try { 
		// returnAST is shared by every rule, so it is cleared here and read by the caller only
		// after this rule returns.
		returnAST = null;
		r = new Common.TreeBuilder();
		t = null;

		try {			
			ParseStatement4();
			if (inputState.guessing == 0)
			{
				// Subtrees are attached only when not guessing, so speculative parsing builds no
				// subtrees.
				astFactory.addASTChild(r, returnAST);
			}
			while (ExpressionContinuationSet.member(LA(1)))
			{
				ParseExpressionList();
				if (inputState.guessing == 0)
				{
					astFactory.addASTChild(r, returnAST);
				}
			}
			t = (Common.CommonSignal)r.root;
		}
		
		catch (Common.RecognitionError ex) {
			if (inputState.guessing == 0) {
				reportException(ex);
				consume();
				consumeUntil(BlockRecoverySet2);
			}
			else {
				throw;
			}
		}
		
		returnAST = t;
		} finally{ traceOut("dialogRCFILE"); }}

	/// <summary>
	/// Chooses between a declaration, found by a trial parse, and a signal statement with an
	/// optional bracketed prefix and an optional operand block.
	/// </summary>
	public void ParseStatement4() {
			XenoCode.Profiling.MethodDefine1.Null();
		
		Common.TreeBuilder r = default(Common.TreeBuilder);
		Common.CommonSignal t = default(Common.CommonSignal);
		bool synPredMatched = false;
		int marker = 0;
		long xenocodeTimerId = XenoCode.User.Profile.Profile.OnEntry(1151);
		
		traceIn("dialog");try { 
		returnAST = null;
		r = new Common.TreeBuilder();
		t = null;

		try {			
			synPredMatched = false;
			// A syntactic predicate: when the first token could start a declaration,
			// ParseBracketed, TokenJoin and TokenMinus are tried without committing. If all three
			// match, ParseDeclaration3 is chosen. If TokenMinus is missing, match throws,
			// synPredMatched becomes false and the signal-statement branch is tried instead.
			if ((LA(1) == 6 || LA(1) == TokenType31 || LA(1) == TokenBegin))
			{
				marker = mark();
				synPredMatched = true;
				// Raising guessing makes every called rule rethrow instead of recovering, and it
				// skips attaching subtrees.
				inputState.guessing = inputState.guessing + 1;
				try {
					ParseBracketed();
					match(TokenJoin);
					match(TokenMinus);
				}
				catch (Common.RecognitionError) {
					synPredMatched = false;
				}
				// Rewinding to the mark restores the input so that the chosen alternative parses
				// again from the first token. guessing is lowered only after the rewind, and the
				// counter keeps nested predicates balanced.
				rewind(marker);
				inputState.guessing = inputState.guessing - 1;
			}
			if (synPredMatched)
			{
				ParseDeclaration3();
				if (inputState.guessing == 0)
				{
					astFactory.addASTChild(r, returnAST);
				}
				t = (Common.CommonSignal)r.root;
			}
			else if (ArgumentStartSet3.member(LA(1)))
			{
				// Optional prefix: a bracketed part followed by a TokenJoin leaf. Without it, the
				// token must already be able to start ParseSignalStatement.
				if ((LA(1) == 6 || LA(1) == TokenBegin))
				{
					ParseBracketed();
					if (inputState.guessing == 0)
					{
						astFactory.addASTChild(r, returnAST);
					}
					Common.CommonSignal x = null;
					
					// The leaf is created from the lookahead token before match consumes it.
					// Unlike subrule results, these leaves are added even during speculation.
					x = (Common.CommonSignal) astFactory.create(LT(1));
					astFactory.addASTChild(r, x);
					match(TokenJoin);
				}
				else if (!ExpressionStartSet.member(LA(1)))
				{
					throw new Common.NestedErrorException(LT(1), getFilename());
				}
				
				ParseSignalStatement();
				if (inputState.guessing == 0)
				{
					astFactory.addASTChild(r, returnAST);
				}
				
				// Optional operand block of TokenType53, ParseOperand3 and TokenType54. Without
				// it, the next token must be in TermRecoverySet, the same set that error recovery
				// below skips to.
				switch (LA(1)) {
					case TokenType53:
					{
						Common.CommonSignal x = null;
						
						x = (Common.CommonSignal) astFactory.create(LT(1));
						astFactory.addASTChild(r, x);
						match(TokenType53);
						
						ParseOperand3();
						if (inputState.guessing == 0)
						{
							astFactory.addASTChild(r, returnAST);
						}
						
						Common.CommonSignal y = null;
						
						y = (Common.CommonSignal) astFactory.create(LT(1));
						astFactory.addASTChild(r, y);
						match(TokenType54);
						break;
					}

				default:
				{
					if (!TermRecoverySet.member(LA(1)))
					{
						throw new Common.NestedErrorException(LT(1), getFilename());
					}
					break;
				}
				}
				t = (Common.CommonSignal)r.root;
			}
			else {
				// No alternative can start with this token.
				throw new Common.NestedErrorException(LT(1), getFilename());
			}
		}
		
		catch (Common.RecognitionError ex) {
			if (inputState.guessing == 0) {
				reportException(ex);
				consume();
				consumeUntil(TermRecoverySet);
			}
			else {
				throw;
			}
		}
		
		returnAST = t;
		} finally{ traceOut("dialog"); }}

	/// <summary>
	/// Same shape as ParseStatement4, except that the forms may begin with TokenType31.
	/// </summary>
	public void ParseExpressionList() {
			XenoCode.Profiling.MethodDefine1.Null();
		
		Common.TreeBuilder r = default(Common.TreeBuilder);
		Common.CommonSignal t = default(Common.CommonSignal);
		bool synPredMatched = false;
		int marker = 0;
		long xenocodeTimerId = XenoCode.User.Profile.Profile.OnEntry(1152);
		
		traceIn("dialogRCFILE_plus");try { 
		returnAST = null;
		r = new Common.TreeBuilder();
		t = null;

		try {			
			synPredMatched = false;
			// The predicate is entered for 6 and TokenBegin as well, but its first step demands
			// TokenType31. Input starting with TokenBegin therefore fails at once and falls to the
			// second branch.
			if ((LA(1) == 6 || LA(1) == TokenType31 || LA(1) == TokenBegin))
			{
				marker = mark();
				synPredMatched = true;
				inputState.guessing = inputState.guessing + 1;
				try {
					match(TokenType31);
					ParseBracketed();
					match(TokenJoin);
					match(TokenMinus);
				}
				catch (Common.RecognitionError) {
					synPredMatched = false;
				}
				rewind(marker);
				inputState.guessing = inputState.guessing - 1;
			}
			if (synPredMatched)
			{
				ParseDeclaration3();
				if (inputState.guessing == 0)
				{
					astFactory.addASTChild(r, returnAST);
				}
				t = (Common.CommonSignal)r.root;
			}
			else if (ExpressionContinuationSet.member(LA(1)))
			{
				// The leading TokenType31 is optional and kept as a leaf. If it is absent, the
				// token must be in ArgumentStartSet3, the set that opens the non-declaration form
				// of ParseStatement4.
				if (LA(1) == TokenType31)
				{
					Common.CommonSignal x = null;
					
					x = (Common.CommonSignal) astFactory.create(LT(1));
					astFactory.addASTChild(r, x);
					match(TokenType31);
				}
				else if (!ArgumentStartSet3.member(LA(1)))
				{
					throw new Common.NestedErrorException(LT(1), getFilename());
				}
				
				// From here the steps repeat ParseStatement4's signal-statement branch: an
				// optional bracketed prefix, ParseSignalStatement, then an optional operand block.
				if ((LA(1) == 6 || LA(1) == TokenBegin))
				{
					ParseBracketed();
					if (inputState.guessing == 0)
					{
						astFactory.addASTChild(r, returnAST);
					}
					Common.CommonSignal x = null;
					
					x = (Common.CommonSignal) astFactory.create(LT(1));
					astFactory.addASTChild(r, x);
					match(TokenJoin);
				}
				else if (!ExpressionStartSet.member(LA(1)))
				{
					throw new Common.NestedErrorException(LT(1), getFilename());
				}
				
				ParseSignalStatement();
				if (inputState.guessing == 0)
				{
					astFactory.addASTChild(r, returnAST);
				}
				
				switch (LA(1)) {
					case TokenType53:
					{
						Common.CommonSignal x = null;
						
						x = (Common.CommonSignal) astFactory.create(LT(1));
						astFactory.addASTChild(r, x);
						match(TokenType53);
						
						ParseOperand3();
						if (inputState.guessing == 0)
						{
							astFactory.addASTChild(r, returnAST);
						}
						
						Common.CommonSignal y = null;
						
						y = (Common.CommonSignal) astFactory.create(LT(1));
						astFactory.addASTChild(r, y);
						match(TokenType54);
						break;
					}

				default:
				{
					if (!TermRecoverySet.member(LA(1)))
					{
						throw new Common.NestedErrorException(LT(1), getFilename());
					}
					break;
				}
				}
				t = (Common.CommonSignal)r.root;
			}
			else {
				throw new Common.NestedErrorException(LT(1), getFilename());
			}
		}
		
		catch (Common.RecognitionError ex) {
			if (inputState.guessing == 0) {
				reportException(ex);
				consume();
				consumeUntil(TermRecoverySet);
			}
			else {
				throw;
			}
		}
		
		returnAST = t;
		} finally{ traceOut("dialogRCFILE_plus"); }}

	/// <summary>
	/// Parses an optional TokenType31, a bracketed part, TokenJoin and TokenMinus, then
	/// ParseStatement3 between TokenType53 and TokenType54, and an optional trailing TokenType31. t
	/// is never assigned, so returnAST ends null and callers attach that null result.
	/// </summary>
	public void ParseDeclaration3() {
			XenoCode.Profiling.MethodDefine1.Null();
		
		Common.CommonSignal t = default(Common.CommonSignal);
		long xenocodeTimerId = XenoCode.User.Profile.Profile.OnEntry(1153);
		
		traceIn("controlSubTree");try { 
		returnAST = null;
		t = null;

		try {			
			{
								// Only TokenType31, 6 or TokenBegin may start. For 6 and
								// TokenBegin nothing is consumed here, and ParseBracketed deals
								// with them.
								switch (LA(1)) {
					case TokenType31:
					{
						match(TokenType31);
						break;
					}
					case 6:
					case TokenBegin:
					{
						break;
					}

				default:
				{
					throw new Common.NestedErrorException(LT(1), getFilename());
				}
				}
			}
			
			ParseBracketed();
			match(TokenJoin);
			match(TokenMinus);
			match(TokenType53);
			ParseStatement3();
			match(TokenType54);
			
			{
				// The trailing TokenType31 is optional. Without it, the next token must be in
				// TermRecoverySet.
				if (LA(1) == TokenType31)
				{
					match(TokenType31);
				}
				else if (!TermRecoverySet.member(LA(1)))
				{
					throw new Common.NestedErrorException(LT(1), getFilename());
				}
			}
		}
		
		catch (Common.RecognitionError ex) {
			if (inputState.guessing == 0) {
				reportException(ex);
				consume();
				consumeUntil(TermRecoverySet);
			}
			else {
				throw;
			}
		}
		
		returnAST = t;
		} finally{ traceOut("controlSubTree"); }}

	/// <summary>
	/// Parses what lies between TokenType53 and TokenType54: an optional term list, an optional
	/// TokenType31 leaf and an optional ParseSum, in that order. It stops before TokenType54, which
	/// the caller matches.
	/// </summary>
	public void ParseOperand3() {
			XenoCode.Profiling.MethodDefine1.Null();
		
		Common.TreeBuilder r = default(Common.TreeBuilder);
		Common.CommonSignal t = default(Common.CommonSignal);
		long xenocodeTimerId = XenoCode.User.Profile.Profile.OnEntry(1154);
		
		traceIn("controlTree");try { 
		returnAST = null;
		r = new Common.TreeBuilder();
		t = null;

		try {			
			// If no term list starts here, the token must be one that the later steps accept.
			if (OperandStartSet.member(LA(1)))
			{
				ParseTermList();
				if (inputState.guessing == 0)
				{
					astFactory.addASTChild(r, returnAST);
				}
			}
			else if (LA(1) != TokenType31 && LA(1) != TokenType32 && LA(1) != TokenType54)
			{
				throw new Common.NestedErrorException(LT(1), getFilename());
			}
			
			{
								// The same three tokens are checked again; here TokenType31 is
								// taken as a separator leaf.
								switch (LA(1)) {
					case TokenType31:
					{
						Common.CommonSignal x = null;
						
						x = (Common.CommonSignal) astFactory.create(LT(1));
						astFactory.addASTChild(r, x);
						match(TokenType31);
						break;
					}
					case TokenType32:
					case TokenType54:
					{
						break;
					}

				default:
				{
					throw new Common.NestedErrorException(LT(1), getFilename());
				}
				}
			}
			
			{
								// TokenType32 starts a sum. After that step, only TokenType54 may
								// be next; any other token throws and is handled below.
								switch (LA(1)) {
					case TokenType32:
					{
						ParseSum();
						if (inputState.guessing == 0)
						{
							astFactory.addASTChild(r, returnAST);
						}
						break;
					}
					case TokenType54:
					{
						break;
					}

				default:
				{
					throw new Common.NestedErrorException(LT(1), getFilename());
				}
				}
			}
			t = (Common.CommonSignal)r.root;
		}
		
		catch (Common.RecognitionError ex) {
			if (inputState.guessing == 0) {
				reportException(ex);
				consume();
				consumeUntil(ExpectSignalBlockEnd);
			}
			else {
				throw;
			}
		}
		
		returnAST = t;
		} finally{ traceOut("controlTree"); }}

	/// <summary>
	/// Parses one or more ParseTerminal items separated by TokenType31, keeping the separators as
	/// leaves. For example, terminal, TokenType31, terminal yields three children: item, separator,
	/// item.
	/// </summary>
	public void ParseTermList() {
			XenoCode.Profiling.MethodDefine1.Null();
		
		Common.TreeBuilder r = default(Common.TreeBuilder);
		Common.CommonSignal t = default(Common.CommonSignal);
		long xenocodeTimerId = XenoCode.User.Profile.Profile.OnEntry(1155);
		
		traceIn("dialogHeader");try { 
		returnAST = null;
		r = new Common.TreeBuilder();
		t = null;

		try {			
			ParseTerminal();
			if (inputState.guessing == 0)
			{
				astFactory.addASTChild(r, returnAST);
			}
			
			// The loop stops at the first token that is not TokenType31, leaving it for the
			// caller.
			while (LA(1) == TokenType31)
			{
				Common.CommonSignal x = null;
				
				x = (Common.CommonSignal) astFactory.create(LT(1));
				astFactory.addASTChild(r, x);
				match(TokenType31);
				
				ParseTerminal();
				if (inputState.guessing == 0)
				{
					astFactory.addASTChild(r, returnAST);
				}
			}
			t = (Common.CommonSignal)r.root;
		}
		
		catch (Common.RecognitionError ex) {
			if (inputState.guessing == 0) {
				reportException(ex);
				consume();
				consumeUntil(SumRecoverySet);
			}
			else {
				throw;
			}
		}
		
		returnAST = t;
		} finally{ traceOut("dialogHeader"); }}

	/// <summary>
	/// Parses exactly two ParseAtom results joined by one TokenType31 leaf, with no repetition as
	/// in ParseTermList.
	/// </summary>
	public void ParseSum() {
			XenoCode.Profiling.MethodDefine1.Null();
		
		Common.TreeBuilder r = default(Common.TreeBuilder);
		Common.CommonSignal t = default(Common.CommonSignal);
		long xenocodeTimerId = XenoCode.User.Profile.Profile.OnEntry(1156);
		
		traceIn("CaptionOrgNums");try { 
		returnAST = null;
		r = new Common.TreeBuilder();
		t = null;

		try {			
			// ParseAtom opens with TokenType32, which is the token ParseOperand3 checks before
			// calling this rule.
			ParseAtom();
			if (inputState.guessing == 0)
			{
				astFactory.addASTChild(r, returnAST);
			}
			
			Common.CommonSignal x = null;
			
			x = (Common.CommonSignal) astFactory.create(LT(1));
			astFactory.addASTChild(r, x);
			match(TokenType31);
			
			ParseAtom();
			if (inputState.guessing == 0)
			{
				astFactory.addASTChild(r, returnAST);
			}
			t = (Common.CommonSignal)r.root;
		}
		
		catch (Common.RecognitionError ex) {
			if (inputState.guessing == 0) {
				reportException(ex);
				consume();
				consumeUntil(ExpectSignalBlockEnd);
			}
			else {
				throw;
			}
		}
		
		returnAST = t;
		} finally{ traceOut("CaptionOrgNums"); }}

	/// <summary>
	/// Parses TokenType32, a token of kind 68 and a ParseTerminal, adding each as a child in that
	/// order.
	/// </summary>
	public void ParseAtom() {
			XenoCode.Profiling.MethodDefine1.Null();
		
		Common.TreeBuilder r = default(Common.TreeBuilder);
		Common.CommonSignal t = default(Common.CommonSignal);
		Common.Token x = default(Common.Token);
		Common.CommonSignal y = default(Common.CommonSignal);
		long xenocodeTimerId = XenoCode.User.Profile.Profile.OnEntry(1157);
		
		traceIn("IntOrMinus2");try { 
		returnAST = null;
		r = new Common.TreeBuilder();
		t = null;
		x = null;
		y = null;

		try {			
			// An inner handler covers the TokenType32 step alone. A mismatch is only reported,
			// with no consume or skipping, so parsing goes on to the kind-68 token. During
			// speculation it still rethrows.
			try {
				x = LT(1);
				y = (Common.CommonSignal) astFactory.create(x);
				astFactory.addASTChild(r, y);
				match(TokenType32);
			}
			catch (Common.RecognitionError ex) {
				if (inputState.guessing == 0) {
					reportException(ex);
				}
				else {
					throw;
				}
			}
			
			Common.CommonSignal z = null;
			
			z = (Common.CommonSignal) astFactory.create(LT(1));
			astFactory.addASTChild(r, z);
			match(68);
			
			ParseTerminal();
			if (inputState.guessing == 0)
			{
				astFactory.addASTChild(r, returnAST);
			}
			t = (Common.CommonSignal)r.root;
		}
		
		catch (Common.RecognitionError ex) {
			if (inputState.guessing == 0) {
				reportException(ex);
				consume();
				// A failure after the first step skips to AtomRecoverySet, which is a different
				// set from the one ParseSum uses.
				consumeUntil(AtomRecoverySet);
			}
			else {
				throw;
			}
		}
		
		returnAST = t;
		} finally{ traceOut("IntOrMinus2"); }}

	/// <summary>
	/// Matches TokenKeywordWhile followed by Slash and keeps both as leaves. On error it skips to
	/// CallRecoverySet.
	/// </summary>
	public void ParseCall() {
			XenoCode.Profiling.MethodDefine1.Null();
		
		Common.TreeBuilder r = default(Common.TreeBuilder);
		Common.CommonSignal t = default(Common.CommonSignal);
		Common.CommonSignal x = default(Common.CommonSignal);
		Common.CommonSignal y = default(Common.CommonSignal);
		long xenocodeTimerId = XenoCode.User.Profile.Profile.OnEntry(1158);
		
		traceIn("dialogButtonSubTree");try { 
		returnAST = null;
		r = new Common.TreeBuilder();
		t = null;

		try {			
			x = null;
			x = (Common.CommonSignal) astFactory.create(LT(1));
			astFactory.addASTChild(r, x);
			match(TokenKeywordWhile);
			
			y = null;
			y = (Common.CommonSignal) astFactory.create(LT(1));
			astFactory.addASTChild(r, y);
			match(Slash);
			
			t = (Common.CommonSignal)r.root;
		}
		
		catch (Common.RecognitionError ex) {
			if (inputState.guessing == 0) {
				reportException(ex);
				consume();
				consumeUntil(CallRecoverySet);
			}
			else {
				throw;
			}
		}
		
		returnAST = t;
		} finally{ traceOut("dialogButtonSubTree"); }}

	/// <summary>
	/// Matches TokenArrow2 followed by Slash and keeps both as leaves. On error it skips to
	/// MemberRecoverySet2.
	/// </summary>
	public void ParseMember() {
			XenoCode.Profiling.MethodDefine1.Null();
		
		Common.TreeBuilder r = default(Common.TreeBuilder);
		Common.CommonSignal t = default(Common.CommonSignal);
		Common.CommonSignal x = default(Common.CommonSignal);
		Common.CommonSignal y = default(Common.CommonSignal);
		long xenocodeTimerId = XenoCode.User.Profile.Profile.OnEntry(1159);
		
		traceIn("NameNumber");try { 
		returnAST = null;
		r = new Common.TreeBuilder();
		t = null;

		try {			
			x = null;
			x = (Common.CommonSignal) astFactory.create(LT(1));
			astFactory.addASTChild(r, x);
			match(TokenArrow2);
			
			y = null;
			y = (Common.CommonSignal) astFactory.create(LT(1));
			astFactory.addASTChild(r, y);
			match(Slash);
			
			t = (Common.CommonSignal)r.root;
		}
		
		catch (Common.RecognitionError ex) {
			if (inputState.guessing == 0) {
				reportException(ex);
				consume();
				consumeUntil(MemberRecoverySet2);
			}
			else {
				throw;
			}
		}
		
		returnAST = t;
		} finally{ traceOut("NameNumber"); }}


}
