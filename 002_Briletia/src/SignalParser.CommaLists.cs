/*
 * Recursive-descent rules of SignalParser that each pick an alternative from the lookahead token,
 * match tokens and build a subtree in a local TreeBuilder, handing it back through base.returnAST.
 * Rules call one another, and a caller reads returnAST right after the callee returns and attaches
 * it as a child, which is why every rule clears returnAST on entry. While inputState.guessing is
 * above zero, as during the predicate in ParseBracketedOptional, caught errors are rethrown and
 * callee subtrees are not attached. Otherwise an error is reported, one token is consumed, input
 * is skipped to a rule-specific set, and returnAST is left null. ParseQualifiedName3 also appends
 * name text to the accumulatedText field, which persists across calls.
 */
using Common;

public partial class SignalParser : Common.ParserBase {

	public void ParseAssignment() {
		TreeBuilder builder;
		CommonSignal result;
		// The trace label is produced by a decoder call and interned, and the traceOut in the
		// finally block pairs with it, so tracing is closed even when an exception escapes.
		traceIn(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1490317621)));
		try {
			// Cleared first so that a caller never picks up the subtree left by the previously run
			// rule.
			base.returnAST = null;
			builder = new TreeBuilder();
			result = null;
			try {
				// The alternative is chosen from the type of LA(1) alone: types 24, 25 and 26
				// become single leaf nodes, 11 to 16 and 19 to 23 go to ParseSimpleExpression, and
				// every other type, 17 and 18 included, reaches the default.
				switch (LA(1)) {
					case 26: {
						// The node is created from LT(1) and attached before match, so on success
						// the matched token itself becomes the child.
						CommonSignal node = (CommonSignal) base.astFactory.create(LT(1));
						base.astFactory.addASTChild(builder, node);
						match(TokenArrow3);
						result = (CommonSignal) builder.root;
						break;
					}
					case 24: {
						CommonSignal node = (CommonSignal) base.astFactory.create(LT(1));
						base.astFactory.addASTChild(builder, node);
						match(TokenYield);
						result = (CommonSignal) builder.root;
						break;
					}
					case 19:
					case 20:
					case 21:
					case 22:
					case 23:
					case 11:
					case 12:
					case 13:
					case 14:
					case 15:
					case 16: {
						ParseSimpleExpression();
						// Attached only when not guessing; during a predicate the callee's
						// returnAST is left unused.
						if (base.inputState.guessing == 0) {
							base.astFactory.addASTChild(builder, base.returnAST);
						}
						result = (CommonSignal) builder.root;
						break;
					}
					case 25: {
						CommonSignal node = (CommonSignal) base.astFactory.create(LT(1));
						base.astFactory.addASTChild(builder, node);
						match(TokenZone);
						result = (CommonSignal) builder.root;
						break;
					}
					default:
						// Reports the current token together with the file name; this branch
						// consumes nothing.
						throw new NestedErrorException(LT(1), getFilename());
				}
			} catch (RecognitionError ex) {
				// Inside a predicate the failure must reach the guessing caller so it can pick
				// another alternative, rather than being absorbed by recovery.
				if (base.inputState.guessing != 0) {
					throw;
				}
				reportException(ex);
				// Consuming one token before skipping ensures progress even when the offending
				// token is itself in ExpectExpressionStart, so repeated calls cannot stall on it.
				consume();
				consumeUntil(ExpectExpressionStart);
			}
			// Still null when an error was caught, because each alternative assigns result only
			// after its final match.
			base.returnAST = result;
		} finally {
			traceOut(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 165363089)));
		}
	}

	public void ParseCondition() {
		TreeBuilder builder;
		CommonSignal result;
		traceIn(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1467271607)));
		try {
			base.returnAST = null;
			builder = new TreeBuilder();
			result = null;
			try {
				// Narrower than ParseAssignment: 25, 27 and 19 are leaves, and only 11, 12, 13, 14
				// and 16 (not 15) go to ParseQualifiedName.
				switch (LA(1)) {
					case 27: {
						CommonSignal node = (CommonSignal) base.astFactory.create(LT(1));
						base.astFactory.addASTChild(builder, node);
						match(TokenBar2);
						result = (CommonSignal) builder.root;
						break;
					}
					case 25: {
						CommonSignal node = (CommonSignal) base.astFactory.create(LT(1));
						base.astFactory.addASTChild(builder, node);
						match(TokenZone);
						result = (CommonSignal) builder.root;
						break;
					}
					case 11:
					case 12:
					case 13:
					case 14:
					case 16: {
						ParseQualifiedName();
						if (base.inputState.guessing == 0) {
							base.astFactory.addASTChild(builder, base.returnAST);
						}
						result = (CommonSignal) builder.root;
						break;
					}
					case 19: {
						CommonSignal node = (CommonSignal) base.astFactory.create(LT(1));
						base.astFactory.addASTChild(builder, node);
						match(StringToken);
						result = (CommonSignal) builder.root;
						break;
					}
					default:
						throw new NestedErrorException(LT(1), getFilename());
				}
			} catch (RecognitionError ex) {
				if (base.inputState.guessing != 0) {
					throw;
				}
				reportException(ex);
				consume();
				// Skipping stops at DeclarationFollowSet here, which differs from the set
				// ParseAssignment uses.
				consumeUntil(DeclarationFollowSet);
			}
			base.returnAST = result;
		} finally {
			traceOut(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 399976761)));
		}
	}

	public void ParseDeclarator2() {
		TreeBuilder builder;
		CommonSignal result;
		traceIn(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 500964298)));
		try {
			base.returnAST = null;
			builder = new TreeBuilder();
			result = null;
			try {
				// Each accepted type consumes exactly one token and, except for type 29, makes it
				// the only leaf.
				switch (LA(1)) {
					case 25: {
						CommonSignal node = (CommonSignal) base.astFactory.create(LT(1));
						base.astFactory.addASTChild(builder, node);
						match(TokenZone);
						result = (CommonSignal) builder.root;
						break;
					}
					case 11: {
						CommonSignal node = (CommonSignal) base.astFactory.create(LT(1));
						base.astFactory.addASTChild(builder, node);
						match(Limit);
						result = (CommonSignal) builder.root;
						break;
					}
					case 27: {
						CommonSignal node = (CommonSignal) base.astFactory.create(LT(1));
						base.astFactory.addASTChild(builder, node);
						match(TokenBar2);
						result = (CommonSignal) builder.root;
						break;
					}
					case 12: {
						CommonSignal node = (CommonSignal) base.astFactory.create(LT(1));
						base.astFactory.addASTChild(builder, node);
						match(TokenMinus3);
						result = (CommonSignal) builder.root;
						break;
					}
					case 13: {
						CommonSignal node = (CommonSignal) base.astFactory.create(LT(1));
						base.astFactory.addASTChild(builder, node);
						match(ImportKeyword2);
						result = (CommonSignal) builder.root;
						break;
					}
					case 14: {
						CommonSignal node = (CommonSignal) base.astFactory.create(LT(1));
						base.astFactory.addASTChild(builder, node);
						match(TokenFourteen);
						result = (CommonSignal) builder.root;
						break;
					}
					case 16: {
						CommonSignal node = (CommonSignal) base.astFactory.create(LT(1));
						base.astFactory.addASTChild(builder, node);
						match(TokenQuestion2);
						result = (CommonSignal) builder.root;
						break;
					}
					case 29: {
						// EndToken is matched without creating a node, so the builder gets no
						// child and the end marker leaves nothing in the tree.
						match(EndToken);
						result = (CommonSignal) builder.root;
						break;
					}
					case 28: {
						CommonSignal node = (CommonSignal) base.astFactory.create(LT(1));
						base.astFactory.addASTChild(builder, node);
						match(TokenCaret3);
						result = (CommonSignal) builder.root;
						break;
					}
					case 19: {
						CommonSignal node = (CommonSignal) base.astFactory.create(LT(1));
						base.astFactory.addASTChild(builder, node);
						match(StringToken);
						result = (CommonSignal) builder.root;
						break;
					}
					default:
						throw new NestedErrorException(LT(1), getFilename());
				}
			} catch (RecognitionError ex) {
				if (base.inputState.guessing != 0) {
					throw;
				}
				reportException(ex);
				consume();
				consumeUntil(ClauseSet);
			}
			base.returnAST = result;
		} finally {
			traceOut(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1177888705)));
		}
	}

	public void ParseBlock() {
		TreeBuilder builder;
		CommonSignal result;
		traceIn(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1960770028)));
		try {
			base.returnAST = null;
			builder = new TreeBuilder();
			result = null;
			try {
				// ClassBodyStart is tested before StringToken, so if that set contained
				// StringToken the token would go to ParseQualifiedName.
				if (ClassBodyStart.member(LA(1))) {
					ParseQualifiedName();
					if (base.inputState.guessing == 0) {
						base.astFactory.addASTChild(builder, base.returnAST);
					}
					result = (CommonSignal) builder.root;
				} else if (LA(1) == StringToken) {
					CommonSignal node = (CommonSignal) base.astFactory.create(LT(1));
					base.astFactory.addASTChild(builder, node);
					match(StringToken);
					result = (CommonSignal) builder.root;
				} else {
					throw new NestedErrorException(LT(1), getFilename());
				}
			} catch (RecognitionError ex) {
				if (base.inputState.guessing != 0) {
					throw;
				}
				reportException(ex);
				consume();
				consumeUntil(ArgumentFollowSet);
			}
			base.returnAST = result;
		} finally {
			traceOut(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1698264852)));
		}
	}

	public void ParseCommaList() {
		TreeBuilder builder;
		CommonSignal result;
		traceIn(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1888447855)));
		try {
			base.returnAST = null;
			builder = new TreeBuilder();
			result = null;
			try {
				// The first element is parsed unconditionally, so a list always begins with one
				// element before any separator.
				ParseBracketedOptional();
				if (base.inputState.guessing == 0) {
					base.astFactory.addASTChild(builder, base.returnAST);
				}
				// Each TokenType31 separator is kept as a sibling node, so the tree is flat: for
				// the input a , b , c the children are a, separator, b, separator, c.
				while (LA(1) == TokenType31) {
					CommonSignal node = (CommonSignal) base.astFactory.create(LT(1));
					base.astFactory.addASTChild(builder, node);
					match(TokenType31);
					ParseBracketedOptional();
					if (base.inputState.guessing == 0) {
						base.astFactory.addASTChild(builder, base.returnAST);
					}
				}
				result = (CommonSignal) builder.root;
			} catch (RecognitionError ex) {
				if (base.inputState.guessing != 0) {
					throw;
				}
				reportException(ex);
				consume();
				consumeUntil(RecoverSetOne);
			}
			base.returnAST = result;
		} finally {
			traceOut(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 768352005)));
		}
	}

	public void ParseBracketedOptional() {
		TreeBuilder builder;
		CommonSignal result;
		bool synPredMatched;
		int marker;
		traceIn(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 218422969)));
		try {
			base.returnAST = null;
			builder = new TreeBuilder();
			result = null;
			try {
				synPredMatched = false;
				// A two-token predicate that is tried only when LA(1) is TokenType32: it checks
				// for TokenType32 followed by TokenHyphen without keeping a tree.
				if (LA(1) == TokenType32) {
					// mark and rewind bracket the trial so that ParseTypeSuffix reads the same
					// tokens again; guessing is raised for the same span so that errors are
					// rethrown rather than recovered.
					marker = mark();
					synPredMatched = true;
					base.inputState.guessing++;
					try {
						try {
							// Guessing is at least one here, so this inner catch always rethrows,
							// and a mismatch ends the trial in the outer catch.
							match(TokenType32);
						} catch (RecognitionError ex) {
							if (base.inputState.guessing != 0) {
								throw;
							}
							reportException(ex);
						}
						match(TokenHyphen);
					} catch (RecognitionError) {
						// A failed trial only selects the other branch: TokenType32 not followed
						// by TokenHyphen falls through to the ArgumentFirstSet test.
						synPredMatched = false;
					}
					rewind(marker);
					base.inputState.guessing--;
				}
				// On success the predicate has consumed nothing, because of the rewind, so
				// ParseTypeSuffix starts at TokenType32.
				if (synPredMatched) {
					ParseTypeSuffix();
					if (base.inputState.guessing == 0) {
						base.astFactory.addASTChild(builder, base.returnAST);
					}
					result = (CommonSignal) builder.root;
				} else if (ArgumentFirstSet.member(LA(1))) {
					ParseQuietly();
					if (base.inputState.guessing == 0) {
						base.astFactory.addASTChild(builder, base.returnAST);
					}
					result = (CommonSignal) builder.root;
				} else {
					throw new NestedErrorException(LT(1), getFilename());
				}
			} catch (RecognitionError ex) {
				if (base.inputState.guessing != 0) {
					throw;
				}
				reportException(ex);
				consume();
				consumeUntil(ExpressionRecoverySet);
			}
			base.returnAST = result;
		} finally {
			traceOut(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 262851995)));
		}
	}

	public void ParseTypeSuffix() {
		TreeBuilder builder;
		CommonSignal result;
		Token firstToken;
		CommonSignal firstNode;
		traceIn(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1921710725)));
		try {
			base.returnAST = null;
			builder = new TreeBuilder();
			result = null;
			firstToken = null;
			firstNode = null;
			try {
				try {
					firstToken = LT(1);
					// The node is built from LT(1) before match, so it joins the tree even when
					// the token is not TokenType32; outside guessing that error is only reported,
					// and parsing continues with the hyphen.
					firstNode = (CommonSignal) base.astFactory.create(firstToken);
					base.astFactory.addASTChild(builder, firstNode);
					match(TokenType32);
				} catch (RecognitionError ex) {
					if (base.inputState.guessing != 0) {
						throw;
					}
					reportException(ex);
				}
				// A missing TokenHyphen is not tolerated like the first token; it goes to the
				// outer recovery, and the rule returns null.
				CommonSignal hyphenNode = (CommonSignal) base.astFactory.create(LT(1));
				base.astFactory.addASTChild(builder, hyphenNode);
				match(TokenHyphen);
				// The name after the hyphen becomes a third sibling, after TokenType32 and the
				// hyphen.
				ParseQualifiedName3();
				if (base.inputState.guessing == 0) {
					base.astFactory.addASTChild(builder, base.returnAST);
				}
				result = (CommonSignal) builder.root;
			} catch (RecognitionError ex) {
				if (base.inputState.guessing != 0) {
					throw;
				}
				reportException(ex);
				consume();
				consumeUntil(ExpressionRecoverySet);
			}
			base.returnAST = result;
		} finally {
			traceOut(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1886685771)));
		}
	}

	public void ParseQuietly() {
		TreeBuilder builder;
		CommonSignal result;
		traceIn(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1671552914)));
		try {
			base.returnAST = null;
			builder = new TreeBuilder();
			result = null;
			try {
				// Delegates to ParseQualifiedName3 and attaches its result as the only child,
				// while recovering to ExpressionRecoverySet instead of LookaheadSetF4.
				ParseQualifiedName3();
				if (base.inputState.guessing == 0) {
					base.astFactory.addASTChild(builder, base.returnAST);
				}
				result = (CommonSignal) builder.root;
			} catch (RecognitionError ex) {
				if (base.inputState.guessing != 0) {
					throw;
				}
				reportException(ex);
				consume();
				consumeUntil(ExpressionRecoverySet);
			}
			base.returnAST = result;
		} finally {
			traceOut(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 517132161)));
		}
	}

	public void ParseQualifiedName3() {
		TreeBuilder builder;
		CommonSignal result;
		CommonSignal nameNode;
		traceIn(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 47250433)));
		try {
			base.returnAST = null;
			builder = new TreeBuilder();
			result = null;
			nameNode = null;
			try {
				ParseStatement5();
				if (base.inputState.guessing == 0) {
					// Kept only when not guessing, so that its text can be appended below.
					nameNode = (CommonSignal) base.returnAST;
					base.astFactory.addASTChild(builder, base.returnAST);
				}
				if (base.inputState.guessing == 0) {
					// accumulatedText is an instance field that nothing here resets, so text from
					// successive calls is concatenated.
					this.accumulatedText += nameNode.getText();
				}
				// Each TokenType56 separator adds a separator node and then the next segment from
				// ParseStatement3 as siblings, so the input x sep y yields three children.
				while (LA(1) == TokenType56) {
					CommonSignal node = (CommonSignal) base.astFactory.create(LT(1));
					base.astFactory.addASTChild(builder, node);
					match(TokenType56);
					if (base.inputState.guessing == 0) {
						// For every separator, one interned decoded string is appended to
						// accumulatedText.
						this.accumulatedText = this.accumulatedText + string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 429830142));
					}
					// This method appends no text of its own for this segment; only the first
					// segment's text and the separator strings reach accumulatedText here.
					ParseStatement3();
					if (base.inputState.guessing == 0) {
						base.astFactory.addASTChild(builder, base.returnAST);
					}
				}
				result = (CommonSignal) builder.root;
			} catch (RecognitionError ex) {
				if (base.inputState.guessing != 0) {
					throw;
				}
				reportException(ex);
				consume();
				// Recovery skips to LookaheadSetF4, so callers such as ParseQuietly and
				// ParseTypeSuffix get null and continue from that point.
				consumeUntil(LookaheadSetF4);
			}
			base.returnAST = result;
		} finally {
			traceOut(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1557520790)));
		}
	}
}
