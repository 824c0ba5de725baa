/*
 * Parses assignment statements, statement bodies, guarded statements and switch cases into syntax
 * trees, with each method reading tokens by lookahead and passing its subtree back through the
 * shared returnAST field. Each rule method starts a fresh TreeBuilder, matches tokens or calls
 * sub-rules, and attaches a sub-rule's returnAST to its own tree only when inputState.guessing is
 * zero. Where one token of lookahead can't pick an alternative, the code marks the input, raises
 * guessing, tries a prefix, rewinds, lowers guessing, and parses for real only if the trial
 * succeeded. Three rules end with the same loop of statement bodies followed by an expression, and
 * ParseStatementBody reaches back into ParseAssignmentStatement and into itself. Errors outside a
 * trial are reported and skipped up to a recovery set, while errors inside a trial are rethrown so
 * the trial fails.
 */
using Common;
using Common.Lines;

public partial class SignalParser : ParserBase
{
	/// <summary>
	/// Builds a tree rooted at the NumberLiteral token, with ExpressionList3, Operand, zero or more
	/// statement bodies and a final Expression as its children; returnAST ends up null after a
	/// recovered error.
	/// </summary>
	public void ParseAssignmentStatement()
	{
		// The traceIn call here pairs with the traceOut in the finally block, so the exit trace
		// runs even when an exception escapes.
		traceIn(string.Intern(StringDecoder.cc381ffa3ede662f("", 1785530739)));
		try
		{
			// Sub-rules overwrite this shared field, so its value is read right after each call
			// and set to this rule's tree only at the end.
			returnAST = null;
			TreeBuilder currentAST = new TreeBuilder();
			CommonSignal assignmentStatement_AST = null;
			try
			{
				CommonSignal tmp1_AST = null;
				tmp1_AST = (CommonSignal)astFactory.create(LT(1));
				// The matched token becomes the root, so every later addASTChild hangs under it.
				astFactory.makeASTRoot(currentAST, tmp1_AST);
				match(NumberLiteral);
				ParseExpressionList3();
				// Skipping attachment while guessing keeps a trial parse from building tree nodes
				// from sub-rules.
				if (inputState.guessing == 0)
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				ParseOperand();
				if (inputState.guessing == 0)
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				// The loop may run zero times; it stops at the first token outside
				// ExpressionFirstSet2, and then an Expression is required.
				while (ExpressionFirstSet2.member(LA(1)))
				{
					ParseStatementBody();
					if (inputState.guessing == 0)
					{
						astFactory.addASTChild(currentAST, returnAST);
					}
				}
				ParseExpression();
				if (inputState.guessing == 0)
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				assignmentStatement_AST = (CommonSignal)currentAST.root;
			}
			catch (RecognitionError ex)
			{
				// Outside a trial, the error is reported, the offending token and everything up to
				// RecoverySet are skipped, and the rule yields null; inside a trial it is rethrown
				// so the enclosing predicate records failure.
				if (inputState.guessing == 0)
				{
					reportException(ex);
					consume();
					consumeUntil(RecoverySet);
				}
				else
				{
					throw;
				}
			}
			returnAST = assignmentStatement_AST;
		}
		finally
		{
			traceOut(string.Intern(StringDecoder.cc381ffa3ede662f("", 1181162704)));
		}
	}

	/// <summary>
	/// Leaves a leading Bang untouched only when TokenType53 follows it; otherwise it retypes that
	/// token to TokenType32 so later lookahead sees it as that type. For example, Bang then
	/// TokenType53 stays as is, and Bang then any other token becomes TokenType32 then that token.
	/// </summary>
	private void CheckDeclarationPrefix()
	{
		if (LA(1) != Bang)
		{
			return;
		}
		bool synPredMatched = false;
		if (LA(1) == Bang)
		{
			int marker = mark();
			synPredMatched = true;
			inputState.guessing++;
			try
			{
				match(Bang);
				match(TokenType53);
			}
			catch (RecognitionError)
			{
				synPredMatched = false;
			}
			// Rewinding to the mark makes the check consume nothing, whether or not the two tokens
			// matched.
			rewind(marker);
			inputState.guessing--;
		}
		if (!synPredMatched)
		{
			LT(1).setType(TokenType32);
		}
	}

	/// <summary>
	/// Parses an optional TokenType32 TokenJoin prefix and then one element, chosen first by the
	/// lookahead type and otherwise by a fixed order of trial parses.
	/// </summary>
	public void ParseStatementBody()
	{
		traceIn(string.Intern(StringDecoder.cc381ffa3ede662f("", 676104254)));
		try
		{
			returnAST = null;
			TreeBuilder currentAST = new TreeBuilder();
			CommonSignal statementBody_AST = null;
			try
			{
				bool synPredMatched = false;
				// Both prefix tokens must be present; a lone TokenType32 leaves the predicate
				// false, and parsing goes on only if that token is in ExpressionFirstSet2.
				if (LA(1) == TokenType32)
				{
					int marker = mark();
					synPredMatched = true;
					inputState.guessing++;
					try
					{
						match(TokenType32);
						match(TokenJoin);
					}
					catch (RecognitionError)
					{
						synPredMatched = false;
					}
					rewind(marker);
					inputState.guessing--;
				}
				// The two prefix tokens become separate leaf children ahead of the element.
				if (synPredMatched)
				{
					CommonSignal tmp1_AST = null;
					tmp1_AST = (CommonSignal)astFactory.create(LT(1));
					astFactory.addASTChild(currentAST, tmp1_AST);
					match(TokenType32);
					CommonSignal tmp2_AST = null;
					tmp2_AST = (CommonSignal)astFactory.create(LT(1));
					astFactory.addASTChild(currentAST, tmp2_AST);
					match(TokenJoin);
				}
				else if (!ExpressionFirstSet2.member(LA(1)))
				{
					throw new NestedErrorException(LT(1), getFilename());
				}

				// The bare numeric labels are token type values used as they stand.
				switch (LA(1))
				{
					case TokenThirtyFour:
					case TokenJoin:
					case 36:
					case 37:
						// An operand error is reported here and parsing goes on without skipping
						// tokens, unlike the outer handler, which skips to RecoverySet.
						try
						{
							ParseOperand();
							if (inputState.guessing == 0)
							{
								astFactory.addASTChild(currentAST, returnAST);
							}
						}
						catch (RecognitionError ex)
						{
							if (inputState.guessing != 0)
							{
								throw;
							}
							reportException(ex);
						}
						break;
					// After TokenType56, a following TokenEightyFour or TokenLiteralNumber is
					// retyped to TokenType32 before the recursive call. For example, TokenType56,
					// TokenEightyFour, TokenJoin becomes TokenType56, TokenType32, TokenJoin, so
					// the recursive call matches the prefix pair.
					case TokenType56:
					{
						CommonSignal tmp3_AST = null;
						tmp3_AST = (CommonSignal)astFactory.create(LT(1));
						astFactory.addASTChild(currentAST, tmp3_AST);
						match(TokenType56);
						int nextType = LT(1).TokenType;
						if (nextType == TokenEightyFour || nextType == TokenLiteralNumber)
						{
							LT(1).setType(TokenType32);
						}
						ParseStatementBody();
						if (inputState.guessing == 0)
						{
							astFactory.addASTChild(currentAST, returnAST);
						}
						break;
					}
					case 57:
					case 58:
					case TokenColon:
						ParseTerm();
						if (inputState.guessing == 0)
						{
							astFactory.addASTChild(currentAST, returnAST);
						}
						break;
					case KeywordNot:
					case TokenOpenBracket:
						ParseBlockBody();
						if (inputState.guessing == 0)
						{
							astFactory.addASTChild(currentAST, returnAST);
						}
						break;
					case ElementStart:
					case 90:
					case 91:
						ParseSignalTerm2();
						if (inputState.guessing == 0)
						{
							astFactory.addASTChild(currentAST, returnAST);
						}
						break;
					case StringLiteral:
						ParseTerminalList();
						if (inputState.guessing == 0)
						{
							astFactory.addASTChild(currentAST, returnAST);
						}
						break;
					case NumberLiteral:
						ParseAssignmentStatement();
						if (inputState.guessing == 0)
						{
							astFactory.addASTChild(currentAST, returnAST);
						}
						break;
					case TokenBacktick:
						ParseStatement6();
						if (inputState.guessing == 0)
						{
							astFactory.addASTChild(currentAST, returnAST);
						}
						break;
					case 139:
						ParseLabelled();
						if (inputState.guessing == 0)
						{
							astFactory.addASTChild(currentAST, returnAST);
						}
						break;
					case 150:
						ParseRuleRef();
						if (inputState.guessing == 0)
						{
							astFactory.addASTChild(currentAST, returnAST);
						}
						break;
					case 151:
						ParseBlock7();
						if (inputState.guessing == 0)
						{
							astFactory.addASTChild(currentAST, returnAST);
						}
						break;
					case 153:
						ParseSubrule();
						if (inputState.guessing == 0)
						{
							astFactory.addASTChild(currentAST, returnAST);
						}
						break;
					case 154:
					case 156:
						ParseSimpleElement();
						if (inputState.guessing == 0)
						{
							astFactory.addASTChild(currentAST, returnAST);
						}
						break;
					// The trials below run in order and the first success wins; three of them
					// start from BlockStartSet, so reordering changes which rule takes input that
					// fits more than one.
					default:
					{
						bool synPredMatched1 = false;
						if (DeclFirstSet.member(LA(1)))
						{
							int marker1 = mark();
							synPredMatched1 = true;
							inputState.guessing++;
							try
							{
								// The trial runs the whole ParseDeclarators, and on success the
								// same tokens are parsed again for real.
								ParseDeclarators();
							}
							catch (RecognitionError)
							{
								synPredMatched1 = false;
							}
							rewind(marker1);
							inputState.guessing--;
						}
						if (synPredMatched1)
						{
							ParseDeclarators();
							if (inputState.guessing == 0)
							{
								astFactory.addASTChild(currentAST, returnAST);
							}
						}
						else if (DefaultFirstSet.member(LA(1)))
						{
							ParseBlock5();
							if (inputState.guessing == 0)
							{
								astFactory.addASTChild(currentAST, returnAST);
							}
						}
						else if (LA(1) == Pipe2 || LA(1) == TokenBody || LA(1) == TokenBar)
						{
							ParseUnary3();
							if (inputState.guessing == 0)
							{
								astFactory.addASTChild(currentAST, returnAST);
							}
						}
						else
						{
							bool synPredMatched2 = false;
							if (ModifierStartSet.member(LA(1)))
							{
								int marker2 = mark();
								synPredMatched2 = true;
								inputState.guessing++;
								try
								{
									// The trial prefix is an optional TokenAt2 or a token from
									// ArgumentStartSet4, then Action and Operand; on success
									// ParseRule re-reads from the same start, TokenAt2 included.
									if (LA(1) == TokenAt2)
									{
										match(TokenAt2);
									}
									else if (!ArgumentStartSet4.member(LA(1)))
									{
										throw new NestedErrorException(LT(1), getFilename());
									}
									ParseAction();
									ParseOperand();
								}
								catch (RecognitionError)
								{
									synPredMatched2 = false;
								}
								rewind(marker2);
								inputState.guessing--;
							}
							if (synPredMatched2)
							{
								ParseRule();
								if (inputState.guessing == 0)
								{
									astFactory.addASTChild(currentAST, returnAST);
								}
							}
							else
							{
								bool synPredMatched3 = false;
								if (BlockStartSet.member(LA(1)))
								{
									int marker3 = mark();
									synPredMatched3 = true;
									inputState.guessing++;
									try
									{
										ParseTerms();
										// This trial needs Terms followed by TokenHyphen, while
										// the later BlockStartSet trial needs Terms followed by
										// Primary3; only the first one that matches is used.
										match(TokenHyphen);
									}
									catch (RecognitionError)
									{
										synPredMatched3 = false;
									}
									rewind(marker3);
									inputState.guessing--;
								}
								if (synPredMatched3)
								{
									ParseAssignmentList();
									if (inputState.guessing == 0)
									{
										astFactory.addASTChild(currentAST, returnAST);
									}
								}
								else
								{
									bool synPredMatched4 = false;
									if (OperandStartSet.member(LA(1)))
									{
										int marker4 = mark();
										synPredMatched4 = true;
										inputState.guessing++;
										try
										{
											ParseTerminal();
											// A Terminal followed by TokenHyphen and AtToken
											// selects ParseTernary.
											match(TokenHyphen);
											match(AtToken);
										}
										catch (RecognitionError)
										{
											synPredMatched4 = false;
										}
										rewind(marker4);
										inputState.guessing--;
									}
									if (synPredMatched4)
									{
										ParseTernary();
										if (inputState.guessing == 0)
										{
											astFactory.addASTChild(currentAST, returnAST);
										}
									}
									else
									{
										bool synPredMatched5 = false;
										if (BlockStartSet.member(LA(1)))
										{
											int marker5 = mark();
											synPredMatched5 = true;
											inputState.guessing++;
											try
											{
												ParseTerms();
												ParsePrimary3();
											}
											catch (RecognitionError)
											{
												synPredMatched5 = false;
											}
											rewind(marker5);
											inputState.guessing--;
										}
										if (synPredMatched5)
										{
											ParseConditional2();
											if (inputState.guessing == 0)
											{
												astFactory.addASTChild(currentAST, returnAST);
											}
										}
										else
										{
											bool synPredMatched6 = false;
											if (LA(1) == Bang)
											{
												int marker6 = mark();
												synPredMatched6 = true;
												inputState.guessing++;
												try
												{
													match(Bang);
													// Bang may be followed by token 112 before the
													// required TokenType53; any other token fails the
													// trial.
													if (LA(1) == 112)
													{
														match(112);
													}
													else if (LA(1) != TokenType53)
													{
														throw new NestedErrorException(LT(1), getFilename());
													}
													match(TokenType53);
												}
												catch (RecognitionError)
												{
													synPredMatched6 = false;
												}
												rewind(marker6);
												inputState.guessing--;
											}
											if (synPredMatched6)
											{
												ParseDeclaration5();
												if (inputState.guessing == 0)
												{
													astFactory.addASTChild(currentAST, returnAST);
												}
											}
											else
											{
												bool synPredMatched7 = false;
												if (BlockStartSet.member(LA(1)))
												{
													int marker7 = mark();
													synPredMatched7 = true;
													inputState.guessing++;
													try
													{
														ParseTerminal();
														ParseOperand();
													}
													catch (RecognitionError)
													{
														synPredMatched7 = false;
													}
													rewind(marker7);
													inputState.guessing--;
												}
												// Terminal and Operand are attached as two sibling
												// children, not as one subtree.
												if (synPredMatched7)
												{
													ParseTerminal();
													if (inputState.guessing == 0)
													{
														astFactory.addASTChild(currentAST, returnAST);
													}
													ParseOperand();
													if (inputState.guessing == 0)
													{
														astFactory.addASTChild(currentAST, returnAST);
													}
												}
												else if (ExpectCallStart.member(LA(1)))
												{
													ParseSignalList2();
													if (inputState.guessing == 0)
													{
														astFactory.addASTChild(currentAST, returnAST);
													}
												}
												else
												{
													throw new NestedErrorException(LT(1), getFilename());
												}
											}
										}
									}
								}
							}
						}
						break;
					}
				}
				// Any path that threw skips this line, leaving statementBody_AST null.
				statementBody_AST = (CommonSignal)currentAST.root;
			}
			catch (RecognitionError ex)
			{
				// During a trial, errors must propagate so the surrounding predicate catches them
				// and fails.
				if (inputState.guessing != 0)
				{
					throw;
				}
				reportException(ex);
				consume();
				consumeUntil(RecoverySet);
			}
			returnAST = statementBody_AST;
		}
		finally
		{
			traceOut(string.Intern(StringDecoder.cc381ffa3ede662f("", 1225282914)));
		}
	}

	/// <summary>
	/// Matches KeywordOr as a leaf child, then Operand, zero or more statement bodies and an
	/// Expression; on error it skips to MemberRecoverySet2 instead of RecoverySet.
	/// </summary>
	public void ParseGuardedStatement()
	{
		traceIn(string.Intern(StringDecoder.cc381ffa3ede662f("", 1254662920)));
		try
		{
			returnAST = null;
			TreeBuilder currentAST = new TreeBuilder();
			CommonSignal guardedStatement_AST = null;
			try
			{
				CommonSignal tmp1_AST = null;
				tmp1_AST = (CommonSignal)astFactory.create(LT(1));
				astFactory.addASTChild(currentAST, tmp1_AST);
				match(KeywordOr);
				ParseOperand();
				if (inputState.guessing == 0)
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				// Same loop as in ParseAssignmentStatement: bodies repeat while the lookahead is
				// in ExpressionFirstSet2, then an Expression is required.
				while (ExpressionFirstSet2.member(LA(1)))
				{
					ParseStatementBody();
					if (inputState.guessing == 0)
					{
						astFactory.addASTChild(currentAST, returnAST);
					}
				}
				ParseExpression();
				if (inputState.guessing == 0)
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				guardedStatement_AST = (CommonSignal)currentAST.root;
			}
			catch (RecognitionError ex)
			{
				// Outside a trial, one token is consumed before skipping to the recovery set, so
				// at least one token is always dropped on error.
				if (inputState.guessing == 0)
				{
					reportException(ex);
					consume();
					consumeUntil(MemberRecoverySet2);
				}
				else
				{
					throw;
				}
			}
			returnAST = guardedStatement_AST;
		}
		finally
		{
			traceOut(string.Intern(StringDecoder.cc381ffa3ede662f("", 30137891)));
		}
	}

	/// <summary>
	/// Parses KeywordOr, TokenType53 and TokenMinus2 as leaf children, then Statement5, an optional
	/// TokenSixtyTwo with Declaration2, a required TokenType54, Operand, zero or more statement
	/// bodies and an Expression.
	/// </summary>
	public void ParseSwitchCase()
	{
		traceIn(string.Intern(StringDecoder.cc381ffa3ede662f("", 1090576642)));
		try
		{
			returnAST = null;
			TreeBuilder currentAST = new TreeBuilder();
			CommonSignal switchCase_AST = null;
			Token caseToken = null;
			CommonSignal caseToken_AST = null;
			try
			{
				CommonSignal tmp1_AST = null;
				tmp1_AST = (CommonSignal)astFactory.create(LT(1));
				astFactory.addASTChild(currentAST, tmp1_AST);
				match(KeywordOr);
				CommonSignal tmp2_AST = null;
				tmp2_AST = (CommonSignal)astFactory.create(LT(1));
				astFactory.addASTChild(currentAST, tmp2_AST);
				match(TokenType53);
				// The TokenMinus2 token is captured only to build its node; its value isn't read
				// anywhere else in this method.
				caseToken = LT(1);
				caseToken_AST = (CommonSignal)astFactory.create(caseToken);
				astFactory.addASTChild(currentAST, caseToken_AST);
				match(TokenMinus2);
				ParseStatement5();
				if (inputState.guessing == 0)
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				// With no TokenSixtyTwo, the next token must be TokenType54, or the error is
				// raised at once on that token.
				if (LA(1) == TokenSixtyTwo)
				{
					CommonSignal tmp3_AST = null;
					tmp3_AST = (CommonSignal)astFactory.create(LT(1));
					astFactory.addASTChild(currentAST, tmp3_AST);
					match(TokenSixtyTwo);
					ParseDeclaration2();
					if (inputState.guessing == 0)
					{
						astFactory.addASTChild(currentAST, returnAST);
					}
				}
				else if (LA(1) != TokenType54)
				{
					throw new NestedErrorException(LT(1), getFilename());
				}
				CommonSignal tmp4_AST = null;
				tmp4_AST = (CommonSignal)astFactory.create(LT(1));
				astFactory.addASTChild(currentAST, tmp4_AST);
				// TokenType54 is required on both paths, after Declaration2 or directly after
				// Statement5.
				match(TokenType54);
				ParseOperand();
				if (inputState.guessing == 0)
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				while (ExpressionFirstSet2.member(LA(1)))
				{
					ParseStatementBody();
					if (inputState.guessing == 0)
					{
						astFactory.addASTChild(currentAST, returnAST);
					}
				}
				ParseExpression();
				if (inputState.guessing == 0)
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				switchCase_AST = (CommonSignal)currentAST.root;
			}
			catch (RecognitionError ex)
			{
				// Errors are handled as in ParseGuardedStatement: reported and skipped to
				// MemberRecoverySet2 outside a trial, and rethrown during one.
				if (inputState.guessing == 0)
				{
					reportException(ex);
					consume();
					consumeUntil(MemberRecoverySet2);
				}
				else
				{
					throw;
				}
			}
			returnAST = switchCase_AST;
		}
		finally
		{
			traceOut(string.Intern(StringDecoder.cc381ffa3ede662f("", 965968061)));
		}
	}
}
