/*
 * Builds syntax-tree nodes for a family of signal constructs by recursive descent over a lookahead
 * token stream, with one method per grammar rule. Each method clears base.returnAST, builds its
 * subtree in a local TreeBuilder, attaches the results of nested rules as they return through
 * base.returnAST, and publishes its own subtree the same way at the end. ParseSignalTerm2 is the
 * branching entry point: it dispatches to the factor, suffix, sequence or primary rule, and those
 * call the group, list and alias rules. The shared inputState.guessing counter switches every rule
 * between building and reporting mode (zero) and silent trial parsing (non-zero).
 */
using Common;
using Common.Lines;
public partial class SignalParser : ParserBase {
/// <summary>
/// Accepts exactly one token from six alternatives and returns it as a single-node tree. Any other
/// lookahead token raises an error, which the catch block below handles.
/// </summary>
public void ParseSignalChain() {
	// traceIn here is paired with traceOut in the finally block, so the exit trace is written even
	// when the catch block rethrows.
	traceIn(string.Intern(StringDecoder.cc381ffa3ede662f("", 2016150736)));
	try {
		base.returnAST = null;
		TreeBuilder builder = new TreeBuilder();
		CommonSignal result = null;
		try {   // for error handling
			switch ( LA(1) ) {
			case TokenEquals2:
			{
				CommonSignal node = (CommonSignal)base.astFactory.create(LT(1));
				base.astFactory.addASTChild(builder, node);
				match(TokenEquals2);
				result = (CommonSignal)builder.root;
				break;
			}
			case TokenHyphen:
			{
				CommonSignal node = (CommonSignal)base.astFactory.create(LT(1));
				base.astFactory.addASTChild(builder, node);
				match(TokenHyphen);
				result = (CommonSignal)builder.root;
				break;
			}
			case AdditiveOperatorToken:
			{
				CommonSignal node = (CommonSignal)base.astFactory.create(LT(1));
				base.astFactory.addASTChild(builder, node);
				match(AdditiveOperatorToken);
				result = (CommonSignal)builder.root;
				break;
			}
			case KeywordSignal:
			{
				CommonSignal node = (CommonSignal)base.astFactory.create(LT(1));
				base.astFactory.addASTChild(builder, node);
				match(KeywordSignal);
				result = (CommonSignal)builder.root;
				break;
			}
			case KeywordAlias:
			{
				CommonSignal node = (CommonSignal)base.astFactory.create(LT(1));
				base.astFactory.addASTChild(builder, node);
				match(KeywordAlias);
				result = (CommonSignal)builder.root;
				break;
			}
			case KeywordDefine:
			{
				CommonSignal node = (CommonSignal)base.astFactory.create(LT(1));
				base.astFactory.addASTChild(builder, node);
				match(KeywordDefine);
				result = (CommonSignal)builder.root;
				break;
			}
			default:
			{
				// This exception is handled by the catch below, like a failed match.
				throw new NestedErrorException(LT(1), getFilename());
			}
			 } // switch
		}
		catch (RecognitionError ex) {
			// Errors are reported and recovered from only outside a trial parse. During guessing
			// the exception is rethrown so that the enclosing predicate can see the failure and
			// choose another alternative.
			if ( base.inputState.guessing==0 ) {
				  reportException(ex); 
				  consume(); 
				  consumeUntil(OperandStartSet);
			} else {
				throw;
			}
		 } // catch
		// result is assigned only after a successful match, so after a recovered error the caller
		// receives a null returnAST.
		base.returnAST = result;
	}
	finally {
		traceOut(string.Intern(StringDecoder.cc381ffa3ede662f("", 1055424054)));
	}
	}

/// <summary>
/// Picks one of four signal forms from the next token. Two of those forms, factor and primary, both
/// begin with ElementStart.
/// </summary>
public void ParseSignalTerm2() {
	traceIn(string.Intern(StringDecoder.cc381ffa3ede662f("", 1026595033)));
	try {
		base.returnAST = null;
		TreeBuilder builder = new TreeBuilder();
		CommonSignal result = null;
		try {   // for error handling
			// Trial parse that separates the factor form from the primary form. For input
			// ElementStart ElementEnd both matches succeed and the factor rule is chosen. For
			// ElementStart followed by any other token, match(ElementEnd) throws, the flag drops
			// back to false, and the ElementStart branch further down selects the primary rule.
			bool synPredMatched = false;
			if (LA(1) == ElementStart) {
				int marker = mark();
				synPredMatched = true;
				// Raising guessing makes the nested matches throw on mismatch instead of
				// reporting, and keeps subrule results from being attached. It goes from 0 to 1
				// here and back to 0 below.
				base.inputState.guessing++;
				try {
					match(ElementStart);
					match(ElementEnd);
				}
				catch (RecognitionError) {
					synPredMatched = false;
				}
				// Rewinding to the marker returns the stream to the ElementStart token, so the
				// chosen rule re-reads the tokens the trial consumed.
				rewind(marker);
				base.inputState.guessing--;
			}
			if (synPredMatched) {
				ParseSignalFactor2();
				// Subtrees are attached only in building mode, so that a trial parse leaves no
				// trees behind.
				if (base.inputState.guessing==0 ) {
					base.astFactory.addASTChild(builder, base.returnAST);
				}
				result = (CommonSignal)builder.root;
			}
			else if (LA(1) == Comma) {
				ParseSignalSuffix();
				if (base.inputState.guessing==0 ) {
					base.astFactory.addASTChild(builder, base.returnAST);
				}
				result = (CommonSignal)builder.root;
			}
			else if (LA(1) == Colon) {
				ParseSignalSequence();
				if (base.inputState.guessing==0 ) {
					base.astFactory.addASTChild(builder, base.returnAST);
				}
				result = (CommonSignal)builder.root;
			}
			else if (LA(1) == ElementStart) {
				ParseSignalPrimary2();
				if (base.inputState.guessing==0 ) {
					base.astFactory.addASTChild(builder, base.returnAST);
				}
				result = (CommonSignal)builder.root;
			}
			else {
				throw new NestedErrorException(LT(1), getFilename());
			}
		}
		catch (RecognitionError ex) {
			if ( base.inputState.guessing==0 ) {
				  reportException(ex); 
				  consume(); 
				  // Recovery consumes the offending token first, so the parser always advances,
				  // then skips ahead until a token in RecoverySet appears.
				  consumeUntil(RecoverySet);
			} else {
				throw;
			}
		 } // catch
		base.returnAST = result;
	}
	finally {
		traceOut(string.Intern(StringDecoder.cc381ffa3ede662f("", 1164679286)));
	}
	}

/// <summary>
/// Parses ElementStart ElementEnd, an alias, Pipe, a terminal, an operand, zero or more statement
/// bodies, Equals, an optional sequence, and a final operand.
/// </summary>
public void ParseSignalFactor2() {
	traceIn(string.Intern(StringDecoder.cc381ffa3ede662f("", 303233008)));
	try {
		base.returnAST = null;
		TreeBuilder builder = new TreeBuilder();
		CommonSignal result = null;
		try {   // for error handling
			Token startToken = LT(1);
			CommonSignal startNode = (CommonSignal)base.astFactory.create(startToken);
			// ElementStart becomes the root, and every later token and subtree in this rule is
			// added beneath it.
			base.astFactory.makeASTRoot(builder, startNode);
			match(ElementStart);
			Token endToken = LT(1);
			CommonSignal endNode = (CommonSignal)base.astFactory.create(endToken);
			base.astFactory.addASTChild(builder, endNode);
			match(ElementEnd);
			ParseSignalAlias();
			if (base.inputState.guessing==0 ) {
				base.astFactory.addASTChild(builder, base.returnAST);
			}
			CommonSignal pipeNode = (CommonSignal)base.astFactory.create(LT(1));
			base.astFactory.addASTChild(builder, pipeNode);
			match(Pipe);
			ParseTerminal();
			if (base.inputState.guessing==0 ) {
				base.astFactory.addASTChild(builder, base.returnAST);
			}
			ParseOperand();
			if (base.inputState.guessing==0 ) {
				base.astFactory.addASTChild(builder, base.returnAST);
			}
			// Statement bodies repeat for as long as the lookahead is in ExpressionFirstSet2, so
			// zero bodies is valid.
			while (ExpressionFirstSet2.member(LA(1))) {
				ParseStatementBody();
				if (base.inputState.guessing==0 ) {
					base.astFactory.addASTChild(builder, base.returnAST);
				}
			}
			Token equalsToken = LT(1);
			CommonSignal equalsNode = (CommonSignal)base.astFactory.create(equalsToken);
			base.astFactory.addASTChild(builder, equalsNode);
			match(Equals);
			// The block after Equals is optional. When it is left out, the next token must lie
			// between TokenThirtyFour and TokenRangeEnd inclusive, otherwise an error is raised
			// before the final operand is parsed.
			if (BlockStartSet.member(LA(1))) {
				ParseSequence3();
				if (base.inputState.guessing==0 ) {
					base.astFactory.addASTChild(builder, base.returnAST);
				}
			}
			else if (LA(1) < TokenThirtyFour || LA(1) > TokenRangeEnd) {
				throw new NestedErrorException(LT(1), getFilename());
			}
			ParseOperand();
			if (base.inputState.guessing==0 ) {
				base.astFactory.addASTChild(builder, base.returnAST);
			}
			result = (CommonSignal)builder.root;
		}
		catch (RecognitionError ex) {
			if (base.inputState.guessing==0 ) {
				  reportException(ex);
				  consume();
				  consumeUntil(RecoverySet);
			} else {
				throw;
			}
		 }
		base.returnAST = result;
	}
	finally {
		traceOut(string.Intern(StringDecoder.cc381ffa3ede662f("", 288910054)));
	}
	}

/// <summary>
/// Parses Comma as the root, followed by a terminal, an operand, any number of statement bodies,
/// and a closing expression.
/// </summary>
public void ParseSignalSuffix() {
	traceIn(string.Intern(StringDecoder.cc381ffa3ede662f("", 1633488673)));
	try {
		base.returnAST = null;
		TreeBuilder builder = new TreeBuilder();
		CommonSignal result = null;
		try {   // for error handling
			Token startToken = LT(1);
			CommonSignal startNode = (CommonSignal)base.astFactory.create(startToken);
			base.astFactory.makeASTRoot(builder, startNode);
			match(Comma);
			ParseTerminal();
			if (base.inputState.guessing==0 ) {
				base.astFactory.addASTChild(builder, base.returnAST);
			}
			ParseOperand();
			if (base.inputState.guessing==0 ) {
				base.astFactory.addASTChild(builder, base.returnAST);
			}
			while (ExpressionFirstSet2.member(LA(1))) {
				ParseStatementBody();
				if (base.inputState.guessing==0 ) {
					base.astFactory.addASTChild(builder, base.returnAST);
				}
			}
			// The expression is required and is always parsed after the loop, so it must begin
			// with a token that is not in ExpressionFirstSet2, or the loop would have consumed it
			// as a statement body.
			ParseExpression();
			if (base.inputState.guessing==0 ) {
				base.astFactory.addASTChild(builder, base.returnAST);
			}
			result = (CommonSignal)builder.root;
		}
		catch (RecognitionError ex) {
			if (base.inputState.guessing==0 ) {
				  reportException(ex);
				  consume();
				  consumeUntil(RecoverySet);
			} else {
				throw;
			}
		 }
		base.returnAST = result;
	}
	finally {
		traceOut(string.Intern(StringDecoder.cc381ffa3ede662f("", 1250620480)));
	}
	}

/// <summary>
/// Parses Colon as the root, an optional group plus terminal, an operand, any number of statement
/// bodies, then a semicolon list.
/// </summary>
public void ParseSignalSequence() {
	traceIn(string.Intern(StringDecoder.cc381ffa3ede662f("", 2007524322)));
	try {
		base.returnAST = null;
		TreeBuilder builder = new TreeBuilder();
		CommonSignal result = null;
		try {   // for error handling
			Token startToken = LT(1);
			CommonSignal startNode = (CommonSignal)base.astFactory.create(startToken);
			base.astFactory.makeASTRoot(builder, startNode);
			match(Colon);
			// Comma or Dot starts the optional group-and-terminal pair. Without them, the
			// lookahead must fall in the TokenThirtyFour to TokenRangeEnd range.
			if (LA(1) == Comma || LA(1) == Dot) {
				ParseSignalGroup();
				if (base.inputState.guessing==0 ) {
					base.astFactory.addASTChild(builder, base.returnAST);
				}
				ParseTerminal();
				if (base.inputState.guessing==0 ) {
					base.astFactory.addASTChild(builder, base.returnAST);
				}
			}
			else if (LA(1) < TokenThirtyFour || LA(1) > TokenRangeEnd) {
				throw new NestedErrorException(LT(1), getFilename());
			}
			ParseOperand();
			if (base.inputState.guessing==0 ) {
				base.astFactory.addASTChild(builder, base.returnAST);
			}
			while (ExpressionFirstSet2.member(LA(1))) {
				ParseStatementBody();
				if (base.inputState.guessing==0 ) {
					base.astFactory.addASTChild(builder, base.returnAST);
				}
			}
			ParseSignalList3();
			if (base.inputState.guessing==0 ) {
				base.astFactory.addASTChild(builder, base.returnAST);
			}
			result = (CommonSignal)builder.root;
		}
		catch (RecognitionError ex) {
			if (base.inputState.guessing==0 ) {
				  reportException(ex);
				  consume();
				  consumeUntil(RecoverySet);
			} else {
				throw;
			}
		 }
		base.returnAST = result;
	}
	finally {
		traceOut(string.Intern(StringDecoder.cc381ffa3ede662f("", 1258128620)));
	}
	}

/// <summary>
/// Same shape as the factor rule, but with no ElementEnd. The alias is followed by TokenHyphen, a
/// terminal, TokenEightyFour and another terminal, with an optional Arrow assignment before the
/// operand.
/// </summary>
public void ParseSignalPrimary2() {
	traceIn(string.Intern(StringDecoder.cc381ffa3ede662f("", 2084756635)));
	try {
		base.returnAST = null;
		TreeBuilder builder = new TreeBuilder();
		CommonSignal result = null;
		try {   // for error handling
			Token startToken = LT(1);
			CommonSignal startNode = (CommonSignal)base.astFactory.create(startToken);
			base.astFactory.makeASTRoot(builder, startNode);
			match(ElementStart);
			ParseSignalAlias();
			if (base.inputState.guessing==0 ) {
				base.astFactory.addASTChild(builder, base.returnAST);
			}
			CommonSignal hyphenNode = (CommonSignal)base.astFactory.create(LT(1));
			base.astFactory.addASTChild(builder, hyphenNode);
			match(TokenHyphen);
			ParseTerminal();
			if (base.inputState.guessing==0 ) {
				base.astFactory.addASTChild(builder, base.returnAST);
			}
			CommonSignal markerNode = (CommonSignal)base.astFactory.create(LT(1));
			base.astFactory.addASTChild(builder, markerNode);
			match(TokenEightyFour);
			ParseTerminal();
			if (base.inputState.guessing==0 ) {
				base.astFactory.addASTChild(builder, base.returnAST);
			}
			// The Arrow clause is optional. Without it, the same range check as the other optional
			// parts applies to the next token.
			if (LA(1) == Arrow) {
				CommonSignal arrowNode = (CommonSignal)base.astFactory.create(LT(1));
				base.astFactory.addASTChild(builder, arrowNode);
				match(Arrow);
				ParseAssignment7();
				if (base.inputState.guessing==0 ) {
					base.astFactory.addASTChild(builder, base.returnAST);
				}
			}
			else if (LA(1) < TokenThirtyFour || LA(1) > TokenRangeEnd) {
				throw new NestedErrorException(LT(1), getFilename());
			}
			ParseOperand();
			if (base.inputState.guessing==0 ) {
				base.astFactory.addASTChild(builder, base.returnAST);
			}
			while (ExpressionFirstSet2.member(LA(1))) {
				ParseStatementBody();
				if (base.inputState.guessing==0 ) {
					base.astFactory.addASTChild(builder, base.returnAST);
				}
			}
			// The tail of this rule, Equals, an optional sequence and an operand, repeats the tail
			// of the factor rule.
			Token equalsToken = LT(1);
			CommonSignal equalsNode = (CommonSignal)base.astFactory.create(equalsToken);
			base.astFactory.addASTChild(builder, equalsNode);
			match(Equals);
			if (BlockStartSet.member(LA(1))) {
				ParseSequence3();
				if (base.inputState.guessing==0 ) {
					base.astFactory.addASTChild(builder, base.returnAST);
				}
			}
			else if (LA(1) < TokenThirtyFour || LA(1) > TokenRangeEnd) {
				throw new NestedErrorException(LT(1), getFilename());
			}
			ParseOperand();
			if (base.inputState.guessing==0 ) {
				base.astFactory.addASTChild(builder, base.returnAST);
			}
			result = (CommonSignal)builder.root;
		}
		catch (RecognitionError ex) {
			if ( base.inputState.guessing==0 ) {
				  reportException(ex); 
				  consume(); 
				  consumeUntil(RecoverySet);
			} else {
				throw;
			}
		 } // catch
		base.returnAST = result;
	}
	finally {
		traceOut(string.Intern(StringDecoder.cc381ffa3ede662f("", 525020815)));
	}
	}

/// <summary>
/// Accepts a single Comma or Dot as a leaf node. The sequence and list rules call this only after
/// checking for one of these two tokens.
/// </summary>
public void ParseSignalGroup() {
	traceIn(string.Intern(StringDecoder.cc381ffa3ede662f("", 461803931)));
	try {
		base.returnAST = null;
		TreeBuilder builder = new TreeBuilder();
		CommonSignal result = null;
		try {   // for error handling
			switch ( LA(1) ) {
			case Comma:
			{
				Token commaToken = LT(1);
				CommonSignal commaNode = (CommonSignal)base.astFactory.create(commaToken);
				base.astFactory.addASTChild(builder, commaNode);
				match(Comma);
				result = (CommonSignal)builder.root;
				break;
			}
			case Dot:
			{
				Token dotToken = LT(1);
				CommonSignal dotNode = (CommonSignal)base.astFactory.create(dotToken);
				base.astFactory.addASTChild(builder, dotNode);
				match(Dot);
				result = (CommonSignal)builder.root;
				break;
			}
			default:
			{
				throw new NestedErrorException(LT(1), getFilename());
			}
			 } // switch
		}
		catch (RecognitionError ex) {
			if ( base.inputState.guessing==0 ) {
				  reportException(ex); 
				  consume(); 
				  // Recovery here skips to OperandStartSet rather than RecoverySet.
				  consumeUntil(OperandStartSet);
			} else {
				throw;
			}
		 } // catch
		base.returnAST = result;
	}
	finally {
		traceOut(string.Intern(StringDecoder.cc381ffa3ede662f("", 44851487)));
	}
	}

/// <summary>
/// Parses Semicolon as the root, an optional Comma or Dot group with a terminal, and a closing
/// operand. Unlike the sequence rule, no statement bodies follow.
/// </summary>
public void ParseSignalList3() {
	traceIn(string.Intern(StringDecoder.cc381ffa3ede662f("", 1986719456)));
	try {
		base.returnAST = null;
		TreeBuilder builder = new TreeBuilder();
		CommonSignal result = null;
		try {   // for error handling
			Token startToken = LT(1);
			CommonSignal startNode = (CommonSignal)base.astFactory.create(startToken);
			base.astFactory.makeASTRoot(builder, startNode);
			match(Semicolon);
			// The range check in the else branch lets the group be left out only when the next
			// token can start the operand.
			if (LA(1) == Comma || LA(1) == Dot) {
				ParseSignalGroup();
				if (base.inputState.guessing==0 ) {
					base.astFactory.addASTChild(builder, base.returnAST);
				}
				ParseTerminal();
				if (base.inputState.guessing==0 ) {
					base.astFactory.addASTChild(builder, base.returnAST);
				}
			}
			else if (LA(1) < TokenThirtyFour || LA(1) > TokenRangeEnd) {
				throw new NestedErrorException(LT(1), getFilename());
			}
			ParseOperand();
			if (base.inputState.guessing==0 ) {
				base.astFactory.addASTChild(builder, base.returnAST);
			}
			result = (CommonSignal)builder.root;
		}
		catch (RecognitionError ex) {
			if ( base.inputState.guessing==0 ) {
				  reportException(ex); 
				  consume(); 
				  consumeUntil(RecoverySet);
			} else {
				throw;
			}
		 } // catch
		base.returnAST = result;
	}
	finally {
		traceOut(string.Intern(StringDecoder.cc381ffa3ede662f("", 2141642883)));
	}
	}

/// <summary>
/// Parses an alias name token, optionally followed by TokenSixtyTwo and a declaration. The callers
/// then expect TokenHyphen (primary) or Pipe (factor).
/// </summary>
public void ParseSignalAlias() {
	traceIn(string.Intern(StringDecoder.cc381ffa3ede662f("", 1878516407)));
	try {
		base.returnAST = null;
		TreeBuilder builder = new TreeBuilder();
		CommonSignal result = null;
		try {   // for error handling
			// A missing name is reported but not skipped: this inner handler consumes nothing, so
			// parsing continues at the same token with the optional declaration check.
			try {
				Token nameToken = LT(1);
				CommonSignal nameNode = (CommonSignal)base.astFactory.create(nameToken);
				base.astFactory.addASTChild(builder, nameNode);
				match(TokenType32);
			}
			catch (RecognitionError ex) {
				if ( base.inputState.guessing==0 ) {
					reportException(ex);
				} else {
					throw;
				}
			}
			if (LA(1) == TokenSixtyTwo) {
				CommonSignal declarationNode = (CommonSignal)base.astFactory.create(LT(1));
				base.astFactory.addASTChild(builder, declarationNode);
				match(TokenSixtyTwo);
				ParseDeclaration2();
				if (base.inputState.guessing==0 ) {
					base.astFactory.addASTChild(builder, base.returnAST);
				}
			}
			else if (LA(1) != TokenHyphen && LA(1) != Pipe) {
				throw new NestedErrorException(LT(1), getFilename());
			}
			result = (CommonSignal)builder.root;
		}
		catch (RecognitionError ex) {
			if ( base.inputState.guessing==0 ) {
				  reportException(ex); 
				  consume(); 
				  // Outer failures skip to AliasRecoverySet, which is separate from the recovery
				  // set used by the other rules.
				  consumeUntil(AliasRecoverySet);
			} else {
				throw;
			}
		 } // catch
		base.returnAST = result;
	}
	finally {
		traceOut(string.Intern(StringDecoder.cc381ffa3ede662f("", 2071214861)));
	}
	}
}
