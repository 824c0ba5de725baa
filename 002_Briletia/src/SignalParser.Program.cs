/*
 * Builds a syntax tree for a token stream by recursive descent, one method per grammar rule. Each
 * method clears the shared returnAST, collects child nodes in its own TreeBuilder, and leaves its
 * subtree in returnAST for the caller to attach. A program is a list of blocks separated by
 * TokenType31, and a block is a list of declarations separated by TokenType56. Declarations pick
 * an alternative by trial parses: the input is marked, guessing is raised, the parse is tried, and
 * the input is rewound. While guessing is above zero, no nodes are attached, errors are rethrown
 * rather than recovered, and accumulatedText is not appended to. The shared accumulatedText field
 * carries name text from nested rules up to ParseQualifiedName5, which passes it to
 * reportEventHandler.
 */
using System;

public partial class SignalParser : Common.ParserBase
{
	/// <summary>
	/// Parses one or more blocks separated by TokenType31 into a flat list, so B T31 B T31 B gives
	/// five sibling nodes under the builder root. returnAST is that root, or null if an error was
	/// recovered.
	/// </summary>
	public void ParseProgram()
	{
		XenoCode.Profiling.MethodDefine1.Null();
		long __SYSTEM__ProfiledBegin = XenoCode.User.Profile.Profile.OnEntry(1118);
		base.traceIn(("Unit"));
		try {
			// Cleared first so that a caller reading returnAST after a failure sees null rather
			// than a subtree left by an earlier call.
			base.returnAST = null;
			Common.TreeBuilder currentAST = new Common.TreeBuilder();
			Common.CommonSignal result = null;

			try {					// for error handling
				ParseBlock2();
				// While a trial parse is running, the subtree is discarded, so the tree only ever
				// holds nodes from the real parse.
				if (base.inputState.guessing == 0) {
					base.astFactory.addASTChild(currentAST, base.returnAST);
				}
				// The loop ends at the first token that is not TokenType31, so a trailing
				// separator still calls ParseBlock2 and fails on whatever follows it.
				while (base.LA(1) == TokenType31)
				{
					Common.CommonSignal separatorNode = null;
					separatorNode = (Common.CommonSignal) base.astFactory.create(base.LT(1));
					base.astFactory.addASTChild(currentAST, separatorNode);
					base.match(TokenType31);
					ParseBlock2();
					if (base.inputState.guessing == 0) {
						base.astFactory.addASTChild(currentAST, base.returnAST);
					}
				}
				result = (Common.CommonSignal) currentAST.root;
			}
			catch (Common.RecognitionError ex) {
				// Inside a trial parse the error must reach the enclosing predicate, which turns
				// it into a false result; recovering here would make every guess look successful.
				if (base.inputState.guessing != 0)
					throw ;
				reportException(ex);
				// One token is consumed before resyncing so recovery always makes progress, even
				// when the offending token is itself in RecoverSetOne.
				base.consume();
				base.consumeUntil(RecoverSetOne);
			}
			// The assignment to result was skipped when an error was caught, so this publishes
			// null in that case.
			base.returnAST = result;
		}
		finally {
			base.traceOut(("Unit"));
		}
	}

	
	/// <summary>
	/// Same list shape as ParseProgram, one level down: declarations separated by TokenType56, with
	/// a different recovery set.
	/// </summary>
	public void ParseBlock2()
	{
		XenoCode.Profiling.MethodDefine1.Null();
		long __SYSTEM__ProfiledBegin = XenoCode.User.Profile.Profile.OnEntry(1119);
		base.traceIn(("FldSct"));
		try {
			base.returnAST = null;
			Common.TreeBuilder currentAST = new Common.TreeBuilder();
			Common.CommonSignal result = null;

			try {					// for error handling
				ParseDeclaration2();
				if (base.inputState.guessing == 0) {
					base.astFactory.addASTChild(currentAST, base.returnAST);
				}
				while (base.LA(1) == TokenType56)
				{
					Common.CommonSignal separatorNode = null;
					separatorNode = (Common.CommonSignal) base.astFactory.create(base.LT(1));
					base.astFactory.addASTChild(currentAST, separatorNode);
					base.match(TokenType56);
					ParseDeclaration2();
					if (base.inputState.guessing == 0) {
						base.astFactory.addASTChild(currentAST, base.returnAST);
					}
				}
				result = (Common.CommonSignal) currentAST.root;
			}
			catch (Common.RecognitionError ex) {
				if (base.inputState.guessing != 0)
					throw ;
				reportException(ex);
				base.consume();
				base.consumeUntil(ExpressionRecoverySet);
			}
			base.returnAST = result;
		}
		finally {
			base.traceOut(("FldSct"));
		}
	}

	
	/// <summary>
	/// Chooses among four declaration forms, tried in this order: value T53 T54 TokenThirtyFour
	/// handed to ParseDeclaration6, a full ParseTypedDeclaration, value T53 T54 built inline, or a
	/// bare value. The longer value form is tested before the shorter one. Otherwise input such as
	/// V T53 T54 TokenThirtyFour would take the inline form and leave TokenThirtyFour unparsed.
	/// </summary>
	public void ParseDeclaration2()
	{
		XenoCode.Profiling.MethodDefine1.Null();
		long __SYSTEM__ProfiledBegin = XenoCode.User.Profile.Profile.OnEntry(1120);
		base.traceIn(("Expr"));
		try {
			base.returnAST = null;
			Common.TreeBuilder currentAST = new Common.TreeBuilder();
			Common.CommonSignal result = null;
			Common.CommonSignal valueNode = null;
			// This reset happens even during a trial parse, because it does not check guessing.
			accumulatedText = "";
			try {					// for error handling
				bool synPredMatched16 = false;
				// The first two predicates are tried only when the lookahead can start an
				// expression. Otherwise their flags stay false and control falls through.
				if (ExpressionStartSet.member(base.LA(1)))
				{
					// mark and rewind bracket the trial so the input position is restored whether
					// it succeeds or fails. Raising guessing makes nested rules build nothing and
					// rethrow errors.
					int marker16 = base.mark();
					synPredMatched16 = true;
					base.inputState.guessing++;
					try {
						ParseValue();
						base.match(TokenType53);
						base.match(TokenType54);
						base.match(TokenThirtyFour);
					}
					catch (Common.RecognitionError) {
						synPredMatched16 = false;
					}
					// The rewind runs on both paths, so a successful guess still re-parses from
					// the same token below.
					base.rewind(marker16);
					base.inputState.guessing--;
				}
				if (synPredMatched16)
				{
					ParseDeclaration6();
					if (base.inputState.guessing == 0) {
						base.astFactory.addASTChild(currentAST, base.returnAST);
					}
					result = (Common.CommonSignal) currentAST.root;
				}
				else
				{
					bool synPredMatched17 = false;
					if (ExpressionStartSet.member(base.LA(1)))
					{
						int marker17 = base.mark();
						synPredMatched17 = true;
						base.inputState.guessing++;
						try {
							// The whole typed declaration is parsed once as a test and again at
							// 149 for real, so its cost is paid twice when it matches.
							ParseTypedDeclaration();
						}
						catch (Common.RecognitionError) {
							synPredMatched17 = false;
						}
						base.rewind(marker17);
						base.inputState.guessing--;
					}
					if (synPredMatched17)
					{
						ParseTypedDeclaration();
						if (base.inputState.guessing == 0) {
							base.astFactory.addASTChild(currentAST, base.returnAST);
						}
						result = (Common.CommonSignal) currentAST.root;
					}
					else
					{
						// This third predicate is not gated by ExpressionStartSet. For a token
						// outside that set, ParseValue fails inside the guess, the flag becomes
						// false, and the final else branch raises the error.
						int marker18 = base.mark();
						bool synPredMatched18 = true;
						base.inputState.guessing++;
						try {
							ParseValue();
							base.match(TokenType53);
							base.match(TokenType54);
						}
						catch (Common.RecognitionError) {
							synPredMatched18 = false;
						}
						base.rewind(marker18);
						base.inputState.guessing--;
						// The value, T53 and T54 become three siblings in the current list, not a
						// nested subtree.
						if (synPredMatched18)
						{
							ParseValue();
							if (base.inputState.guessing == 0) {
								valueNode = (Common.CommonSignal) base.returnAST;
								base.astFactory.addASTChild(currentAST, base.returnAST);
							}
							Common.CommonSignal openNode = null;
							openNode = (Common.CommonSignal) base.astFactory.create(base.LT(1));
							base.astFactory.addASTChild(currentAST, openNode);
							base.match(TokenType53);
							Common.CommonSignal nameNode = null;
							nameNode = (Common.CommonSignal) base.astFactory.create(base.LT(1));
							base.astFactory.addASTChild(currentAST, nameNode);
							base.match(TokenType54);
							result = (Common.CommonSignal) currentAST.root;
						}
						else if (ExpressionStartSet.member(base.LA(1)))
						{
							// An inner failure is reported without consuming input, and valueNode
							// stays null, so the retype below is skipped.
							try {					// for error handling
								ParseValue();
								if (base.inputState.guessing == 0) {
									valueNode = (Common.CommonSignal) base.returnAST;
									base.astFactory.addASTChild(currentAST, base.returnAST);
								}
							}
							catch (Common.RecognitionError innerEx) {
								if (base.inputState.guessing != 0)
									throw ;
								reportException(innerEx);
							}
							// Changing the node type of the bare value's root to TokenType221 lets
							// later stages tell this form apart from the other value-led forms.
							if (base.inputState.guessing == 0 && valueNode != null) {
								valueNode.setType(TokenType221);
							}
							result = (Common.CommonSignal) currentAST.root;
						}
						else
						{
							// No alternative matched. The outer catch reports the error, consumes
							// one token and skips to RecoverSetDeclaration.
							Common.Token errorToken = base.LT(1);
							string fileName = base.getFilename();
							throw new Common.NestedErrorException(errorToken, fileName);
						}
					}
				}
			}
			catch (Common.RecognitionError ex) {
				if (base.inputState.guessing != 0)
					throw ;
				reportException(ex);
				base.consume();
				base.consumeUntil(RecoverSetDeclaration);
			}
			base.returnAST = result;
		}
		finally {
			base.traceOut(("Expr"));
		}
	}

	
	/// <summary>
	/// Dispatches on a single lookahead token: TokenColon goes to ParseArgumentList, TokenType57 to
	/// ParseAssignment2 and TokenType58 to ParseQualifiedName5. Any other token is an error,
	/// recovered through RecoverySet.
	/// </summary>
	public void ParseTerm()
	{
		XenoCode.Profiling.MethodDefine1.Null();
		long __SYSTEM__ProfiledBegin = XenoCode.User.Profile.Profile.OnEntry(1121);
		base.traceIn(("Fac"));
		try {
			base.returnAST = null;
			Common.TreeBuilder currentAST = new Common.TreeBuilder();
			Common.CommonSignal result = null;

			try {					// for error handling
				switch (base.LA(1))
				{
					
					case TokenColon:
						ParseArgumentList();
						if (base.inputState.guessing == 0) {
							base.astFactory.addASTChild(currentAST, base.returnAST);
						}
						result = (Common.CommonSignal) currentAST.root;
						break;
					
					case TokenType57:
						ParseAssignment2();
						if (base.inputState.guessing == 0) {
							base.astFactory.addASTChild(currentAST, base.returnAST);
						}
						result = (Common.CommonSignal) currentAST.root;
						break;
					
					case TokenType58:
						ParseQualifiedName5();
						if (base.inputState.guessing == 0) {
							base.astFactory.addASTChild(currentAST, base.returnAST);
						}
						result = (Common.CommonSignal) currentAST.root;
						break;
					
					default:
						Common.Token errorToken = base.LT(1);
						throw new Common.NestedErrorException(errorToken, base.getFilename());

				}
			}
			catch (Common.RecognitionError ex) {
				if (base.inputState.guessing != 0)
					throw ;
				reportException(ex);
				base.consume();
				base.consumeUntil(RecoverySet);
			}
			base.returnAST = result;
		}
		finally {
			base.traceOut(("Fac"));
		}
	}

	
	/// <summary>
	/// Builds a tree rooted at the TokenType57 node. Its children are a TokenType32 name, T53, an
	/// optional operator chain, T54 and an operand.
	/// </summary>
	public void ParseAssignment2()
	{
		XenoCode.Profiling.MethodDefine1.Null();
		long __SYSTEM__ProfiledBegin = XenoCode.User.Profile.Profile.OnEntry(1122);
		base.traceIn(("SByte"));
		try {
			base.returnAST = null;
			Common.TreeBuilder currentAST = new Common.TreeBuilder();
			Common.CommonSignal result = null;
			Common.Token nameToken = null;
			Common.CommonSignal nameNode = null;

			try {					// for error handling
				Common.CommonSignal rootNode = null;
				rootNode = (Common.CommonSignal) base.astFactory.create(base.LT(1));
				// makeASTRoot makes the TokenType57 node the parent, so every node added
				// afterwards becomes its child instead of a sibling.
				base.astFactory.makeASTRoot(currentAST, rootNode);
				base.match(TokenType57);
				// A missing name is reported but does not abort the rule, so matching continues at
				// T53 with the same token.
				try {					// for error handling
					nameToken = base.LT(1);
					nameNode = (Common.CommonSignal) base.astFactory.create(nameToken);
					base.astFactory.addASTChild(currentAST, nameNode);
					base.match(TokenType32);
				}
				catch (Common.RecognitionError innerEx) {
					if (base.inputState.guessing != 0)
						throw ;
					reportException(innerEx);
				}
				Common.CommonSignal openNode = null;
				openNode = (Common.CommonSignal) base.astFactory.create(base.LT(1));
				base.astFactory.addASTChild(currentAST, openNode);
				base.match(TokenType53);
				// Without an operator chain, only T54 may follow, so T53 T54 is an empty clause.
				// Any other token is an error.
				if (ClauseFollowSet.member(base.LA(1)))
				{
					ParseOperatorChain();
					if (base.inputState.guessing == 0) {
						base.astFactory.addASTChild(currentAST, base.returnAST);
					}
				}
				else if (base.LA(1) != TokenType54)
				{
					throw new Common.NestedErrorException(base.LT(1), base.getFilename());
				}
				Common.CommonSignal closeNode = null;
				closeNode = (Common.CommonSignal) base.astFactory.create(base.LT(1));
				base.astFactory.addASTChild(currentAST, closeNode);
				base.match(TokenType54);
				ParseOperand();
				if (base.inputState.guessing == 0) {
					base.astFactory.addASTChild(currentAST, base.returnAST);
				}
				result = (Common.CommonSignal) currentAST.root;
			}
			catch (Common.RecognitionError ex) {
				if (base.inputState.guessing != 0)
					throw ;
				reportException(ex);
				base.consume();
				base.consumeUntil(RecoverySet);
			}
			base.returnAST = result;
		}
		finally {
			base.traceOut(("SByte"));
		}
	}

	
	/// <summary>
	/// Parses T58, a TokenType56-separated list of ParseExpression4 items, TokenType31, then one of
	/// three right-hand forms and an operand. Text gathered from the list and from the right-hand
	/// name is trimmed and passed to reportEventHandler.
	/// </summary>
	public void ParseQualifiedName5()
	{
		XenoCode.Profiling.MethodDefine1.Null();
		long __SYSTEM__ProfiledBegin = XenoCode.User.Profile.Profile.OnEntry(1123);
		base.traceIn(("Par"));
		try {
			base.returnAST = null;
			Common.TreeBuilder currentAST = new Common.TreeBuilder();
			Common.CommonSignal result = null;
			Common.CommonSignal valueNode = null;
			string leftText = "", rightText = "";
			
			try {					// for error handling
				Common.CommonSignal rootNode = null;
				rootNode = (Common.CommonSignal) base.astFactory.create(base.LT(1));
				base.astFactory.makeASTRoot(currentAST, rootNode);
				base.match(TokenType58);
				// Cleared so that the left text holds only what the ParseExpression4 calls below
				// append to the shared field.
				if (base.inputState.guessing == 0) {
					accumulatedText = "";
				}
				ParseExpression4();
				if (base.inputState.guessing == 0) {
					base.astFactory.addASTChild(currentAST, base.returnAST);
				}
				while (base.LA(1) == TokenType56)
				{
					Common.CommonSignal separatorNode = null;
					separatorNode = (Common.CommonSignal) base.astFactory.create(base.LT(1));
					base.astFactory.addASTChild(currentAST, separatorNode);
					base.match(TokenType56);
					if (base.inputState.guessing == 0) {
						// Appends a fixed string from StringDecoder between list items, so the
						// left text keeps item boundaries.
						accumulatedText += string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1907236690));
					}
					ParseExpression4();
					if (base.inputState.guessing == 0) {
						base.astFactory.addASTChild(currentAST, base.returnAST);
					}
				}
				// The left text is captured before the field is cleared, so the right-hand name
				// starts from empty.
				if (base.inputState.guessing == 0) {
					leftText = accumulatedText;
					accumulatedText = "";
				}
				Common.CommonSignal operatorNode = null;
				operatorNode = (Common.CommonSignal) base.astFactory.create(base.LT(1));
				base.astFactory.addASTChild(currentAST, operatorNode);
				base.match(TokenType31);
				
				switch (base.LA(1))
				{
					
					// This form and the AtToken form rely on the clear at 397, since they call
					// ParseQualifiedName3 without clearing again.
					case TokenType32:
						ParseQualifiedName3();
						if (base.inputState.guessing == 0) {
							base.astFactory.addASTChild(currentAST, base.returnAST);
							rightText = accumulatedText;
						}
						break;
					
					case AtToken:
					{
						Common.CommonSignal atNode = null;
						atNode = (Common.CommonSignal) base.astFactory.create(base.LT(1));
						base.astFactory.addASTChild(currentAST, atNode);
						base.match(AtToken);
						ParseQualifiedName3();
						if (base.inputState.guessing == 0) {
							base.astFactory.addASTChild(currentAST, base.returnAST);
							rightText = accumulatedText;
						}
						break;
					}
					
					// The T60 form is T60, value, T53, AtToken, name, T54. The value node is
					// retyped to TokenType221, as for a bare value in ParseDeclaration2.
					case TokenType60:
					{
						Common.CommonSignal castNode = null;
						castNode = (Common.CommonSignal) base.astFactory.create(base.LT(1));
						base.astFactory.addASTChild(currentAST, castNode);
						base.match(TokenType60);
						ParseValue();
						if (base.inputState.guessing == 0) {
							valueNode = (Common.CommonSignal) base.returnAST;
							base.astFactory.addASTChild(currentAST, base.returnAST);
						}
						if (base.inputState.guessing == 0 && valueNode != null) {
							valueNode.setType(TokenType221);
						}
						Common.CommonSignal openNode = null;
						openNode = (Common.CommonSignal) base.astFactory.create(base.LT(1));
						base.astFactory.addASTChild(currentAST, openNode);
						base.match(TokenType53);
						Common.CommonSignal atNode = null;
						atNode = (Common.CommonSignal) base.astFactory.create(base.LT(1));
						base.astFactory.addASTChild(currentAST, atNode);
						base.match(AtToken);
						// ParseValue resets and may append to accumulatedText, so it is cleared
						// again here so that rightText comes only from the name after AtToken.
						if (base.inputState.guessing == 0) {
							accumulatedText = "";
						}
						ParseQualifiedName3();
						if (base.inputState.guessing == 0) {
							base.astFactory.addASTChild(currentAST, base.returnAST);
							rightText = accumulatedText;
						}
						Common.CommonSignal closeNode = null;
						closeNode = (Common.CommonSignal) base.astFactory.create(base.LT(1));
						base.astFactory.addASTChild(currentAST, closeNode);
						base.match(TokenType54);
						break;
					}
					
					// Any other token after TokenType31 aborts the rule, so reportEventHandler is
					// not called for it.
					default:
						throw new Common.NestedErrorException(base.LT(1), base.getFilename());

				}
				
				ParseOperand();
				if (base.inputState.guessing == 0) {
					base.astFactory.addASTChild(currentAST, base.returnAST);
				}
				if (base.inputState.guessing == 0)
				{
					// Keeps only the text after the last underscore on the left and after the last
					// space on the right. For example, "a_b_c" becomes "c" and "x y" becomes "y",
					// and text without the delimiter is kept whole.
					if (leftText.LastIndexOf("_") != -1)
						leftText = leftText.Substring(leftText.LastIndexOf("_") + 1);
					if (rightText.LastIndexOf(" ") != -1)
						rightText = rightText.Substring(rightText.LastIndexOf(" ") + 1);
					// Reached only outside trial parses and only when the whole rule matched, so
					// each successful real parse triggers one call.
					reportEventHandler(leftText, rightText);
					accumulatedText = "";
				}
				result = (Common.CommonSignal) currentAST.root;
			}
			catch (Common.RecognitionError ex) {
				if (base.inputState.guessing != 0)
					throw ;
				reportException(ex);
				base.consume();
				base.consumeUntil(RecoverySet);
			}
			base.returnAST = result;
		}
		finally {
			base.traceOut(("Par"));
		}
	}

	
	/// <summary>
	/// Parses TokenColon as the root, then a name, TokenType31, AtToken, a second name and an
	/// operand, all as children of the root.
	/// </summary>
	public void ParseArgumentList()
	{
		XenoCode.Profiling.MethodDefine1.Null();
		long __SYSTEM__ProfiledBegin = XenoCode.User.Profile.Profile.OnEntry(1124);
		base.traceIn(("AtOp"));
		try {
			base.returnAST = null;
			Common.TreeBuilder currentAST = new Common.TreeBuilder();
			Common.CommonSignal result = null;
			// The reset does not check guessing, so any text left by an earlier rule is discarded
			// before this rule's names are parsed.
			accumulatedText = "";
			try {					// for error handling
				Common.CommonSignal rootNode = null;
				rootNode = (Common.CommonSignal) base.astFactory.create(base.LT(1));
				base.astFactory.makeASTRoot(currentAST, rootNode);
				base.match(TokenColon);
				ParseQualifiedName3();
				if (base.inputState.guessing == 0) {
					base.astFactory.addASTChild(currentAST, base.returnAST);
				}
				Common.CommonSignal operatorNode = null;
				operatorNode = (Common.CommonSignal) base.astFactory.create(base.LT(1));
				base.astFactory.addASTChild(currentAST, operatorNode);
				base.match(TokenType31);
				Common.CommonSignal atNode = null;
				atNode = (Common.CommonSignal) base.astFactory.create(base.LT(1));
				base.astFactory.addASTChild(currentAST, atNode);
				base.match(AtToken);
				ParseQualifiedName3();
				if (base.inputState.guessing == 0) {
					base.astFactory.addASTChild(currentAST, base.returnAST);
				}
				ParseOperand();
				if (base.inputState.guessing == 0) {
					base.astFactory.addASTChild(currentAST, base.returnAST);
				}
				result = (Common.CommonSignal) currentAST.root;
			}
			catch (Common.RecognitionError ex) {
				if (base.inputState.guessing != 0)
					throw ;
				reportException(ex);
				base.consume();
				base.consumeUntil(RecoverySet);
			}
			base.returnAST = result;
		}
		finally {
			base.traceOut(("AtOp"));
		}
	}

	
	/// <summary>
	/// Parses two optional parts in order. The first, ParseArgumentList3, must be present or be
	/// followed by a ContinuationSet token. The second, ParseDelimitedList, must be present or the
	/// next token must be T54. T54 is only checked here, not consumed, and is left for
	/// ParseAssignment2 to match.
	/// </summary>
	public void ParseOperatorChain()
	{
		XenoCode.Profiling.MethodDefine1.Null();
		long __SYSTEM__ProfiledBegin = XenoCode.User.Profile.Profile.OnEntry(1125);
		base.traceIn(("Steer"));
		try {
			base.returnAST = null;
			Common.TreeBuilder currentAST = new Common.TreeBuilder();
			Common.CommonSignal result = null;
			
			try {					// for error handling
				if (ClauseFollowSet.member(base.LA(1)))
				{
					ParseArgumentList3();
					if (base.inputState.guessing == 0) {
						base.astFactory.addASTChild(currentAST, base.returnAST);
					}
				}
				else if (!ContinuationSet.member(base.LA(1)))
				{
					// Without this check a stray token would slip into the second test and give a
					// less specific error position.
					throw new Common.NestedErrorException(base.LT(1), base.getFilename());
				}
				
				if (ArgumentFirstSet.member(base.LA(1)))
				{
					ParseDelimitedList();
					if (base.inputState.guessing == 0) {
						base.astFactory.addASTChild(currentAST, base.returnAST);
					}
				}
				else if (base.LA(1) != TokenType54)
				{
					Common.Token errorToken = base.LT(1);
					throw new Common.NestedErrorException(errorToken, base.getFilename());
				}
				result = (Common.CommonSignal) currentAST.root;
			}
			catch (Common.RecognitionError ex) {
				if (base.inputState.guessing != 0)
					throw ;
				reportException(ex);
				base.consume();
				// Recovery skips to ExpectSignalBlockEnd, a set separate from the RecoverySet used
				// by the callers.
				base.consumeUntil(ExpectSignalBlockEnd);
			}
			base.returnAST = result;
		}
		finally {
			base.traceOut(("Steer"));
		}
	}

	
	/// <summary>
	/// Picks one of four forms from the first token. ArgumentFirstSet leads to a name, TokenCarry
	/// and TokenCast are single tokens that append fixed text, and a token from TokenBracketClose
	/// to TokenComma2 goes to ParsePrimary4.
	/// </summary>
	public void ParseValue()
	{
		XenoCode.Profiling.MethodDefine1.Null();
		long __SYSTEM__ProfiledBegin = XenoCode.User.Profile.Profile.OnEntry(1126);
		base.traceIn(("Term"));
		try {
			base.returnAST = null;
			Common.TreeBuilder currentAST = new Common.TreeBuilder();
			Common.CommonSignal result = null;
			// The reset does not check guessing, so a trial ParseValue inside a predicate also
			// clears the shared text.
			accumulatedText = "";
			try {					// for error handling
				// ArgumentFirstSet is tested first, so a token that is also in the numeric range
				// below is parsed as a name.
				if (ArgumentFirstSet.member(base.LA(1)))
				{
					ParseQualifiedName3();
					if (base.inputState.guessing == 0) {
						base.astFactory.addASTChild(currentAST, base.returnAST);
					}
					result = (Common.CommonSignal) currentAST.root;
				}
				else if (base.LA(1) == TokenCarry)
				{
					Common.CommonSignal carryNode = null;
					carryNode = (Common.CommonSignal) base.astFactory.create(base.LT(1));
					base.astFactory.addASTChild(currentAST, carryNode);
					base.match(TokenCarry);
					if (base.inputState.guessing == 0) {
						accumulatedText += string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1766812631));
					}
					result = (Common.CommonSignal) currentAST.root;
				}
				else if ((base.LA(1) >= TokenBracketClose && base.LA(1) <= TokenComma2))
				{
					ParsePrimary4();
					if (base.inputState.guessing == 0) {
						base.astFactory.addASTChild(currentAST, base.returnAST);
					}
					result = (Common.CommonSignal) currentAST.root;
				}
				else if (base.LA(1) == TokenCast)
				{
					Common.CommonSignal castNode = null;
					castNode = (Common.CommonSignal) base.astFactory.create(base.LT(1));
					base.astFactory.addASTChild(currentAST, castNode);
					base.match(TokenCast);
					if (base.inputState.guessing == 0) {
						// Text is added only in a real parse, so a trial parse leaves
						// accumulatedText empty after the reset above.
						accumulatedText = accumulatedText + string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1161730381));
					}
					result = (Common.CommonSignal) currentAST.root;
				}
				else
				{
					Common.Token errorToken = base.LT(1);
					string fileName = base.getFilename();
					throw new Common.NestedErrorException(errorToken, fileName);
				}
			}
			catch (Common.RecognitionError ex) {
				if (base.inputState.guessing != 0)
					throw ;
				reportException(ex);
				base.consume();
				// Recovery uses LookaheadSetF4, which is separate from the recovery sets of the
				// rules that call ParseValue.
				base.consumeUntil(LookaheadSetF4);
			}
			base.returnAST = result;
		}
		finally {
			base.traceOut(("Term"));
		}
	}
}
