/*
 * Parses block-level statements by recursive descent. Each method reads lookahead token types
 * through LA(1), matches tokens, and builds a subtree in a fresh TreeBuilder, then leaves its root
 * in returnAST for the caller to attach. Where alternatives share a prefix, the code runs trial
 * parses: it marks the input, raises inputState.guessing, tries a prefix, then rewinds and lowers
 * the counter. The first trial that succeeds chooses the real rule. While guessing is nonzero,
 * tree attachments are skipped and recognition errors are rethrown to the enclosing trial; at
 * depth zero they are reported and input is skipped to a recovery set. All methods share
 * returnAST, inputState and the token stream, so a sub-rule's returnAST must be read right after
 * that sub-rule returns.
 */
using Common;

public partial class SignalParser : ParserBase
{
	/// <summary>
	/// Accepts one token chosen by the lookahead type (130 to 135) and returns it as a one-node
	/// tree. For each case, a node is built from LT(1) and added as a child before the token is
	/// matched. Any other lookahead raises NestedErrorException, which the catch below handles.
	/// </summary>
	public void ParseAssignment8()
	{
		XenoCode.Profiling.MethodDefine1.Null();
		TreeBuilder builder = null;
		CommonSignal result = null;
		Token token = null;
		CommonSignal node = null;
		long entryTicks = XenoCode.User.Profile.Profile.OnEntry(1227);
		base.traceIn("blockStatement");
		try
		{
			// Clearing returnAST first means that if an error is rethrown while guessing, the
			// caller sees null rather than a tree left by an earlier rule.
			this.returnAST = null;
			builder = new TreeBuilder();
			result = null;
			token = null;
			node = null;
			try
			{
				switch (this.LA(1))
				{
				case 133:
					node = (CommonSignal)this.astFactory.create(this.LT(1));
					this.astFactory.addASTChild(builder, node);
					this.match(TokenFlagLow);
					if (this.inputState.guessing == 0)
					{
						this.accumulatedText += "";
					}
					// The builder's root is the tree handed back through returnAST once the method
					// finishes.
					result = (CommonSignal)builder.root;
					break;
				case 135:
					node = (CommonSignal)this.astFactory.create(this.LT(1));
					this.astFactory.addASTChild(builder, node);
					this.match(TokenColon2);
					if (this.inputState.guessing == 0)
					{
						this.accumulatedText += "";
					}
					result = (CommonSignal)builder.root;
					break;
				case 134:
					token = this.LT(1);
					node = (CommonSignal)this.astFactory.create(token);
					this.astFactory.addASTChild(builder, node);
					this.match(TokenCluster);
					if (this.inputState.guessing == 0)
					{
						// Only outside a trial parse is the node retyped to TokenType221, so the
						// finished tree carries a different type from the token that was matched.
						node.setType(TokenType221);
						this.accumulatedText += "";
					}
					result = (CommonSignal)builder.root;
					break;
				case 132:
					node = (CommonSignal)this.astFactory.create(this.LT(1));
					this.astFactory.addASTChild(builder, node);
					this.match(132);
					if (this.inputState.guessing == 0)
					{
						this.accumulatedText += "";
					}
					result = (CommonSignal)builder.root;
					break;
				case 130:
					node = (CommonSignal)this.astFactory.create(this.LT(1));
					this.astFactory.addASTChild(builder, node);
					this.match(TokenAssign);
					if (this.inputState.guessing == 0)
					{
						this.accumulatedText += "";
					}
					result = (CommonSignal)builder.root;
					break;
				case 131:
					node = (CommonSignal)this.astFactory.create(this.LT(1));
					this.astFactory.addASTChild(builder, node);
					this.match(TokenClip);
					if (this.inputState.guessing == 0)
					{
						this.accumulatedText += "";
					}
					result = (CommonSignal)builder.root;
					break;
				default:
					// No case applies, for example a lookahead of 136. The thrown error goes to
					// the catch below like any other recognition failure.
					throw new NestedErrorException(this.LT(1), this.getFilename());
				}
			}
			catch (RecognitionError error)
			{
				// Inside a trial the error must propagate so the enclosing predicate records
				// failure. Otherwise it is reported, one token is consumed so the parser always
				// advances, and input is skipped until a member of LookaheadSetF4 appears.
				if (this.inputState.guessing != 0)
				{
					throw;
				}
				else
				{
					reportException(error);
					this.consume();
					this.consumeUntil(LookaheadSetF4);
				}
			}
			// This line also runs after recovery. In that case result is still null if the failure
			// came before it was assigned.
			this.returnAST = result;
		}
		finally
		{
			// Running traceOut in finally keeps it paired with traceIn even when the error is
			// rethrown during guessing.
			base.traceOut("blockStatement");
		}
	}

	/// <summary>
	/// Parses an optional import directive, then a TokenType32 token that becomes the root. After
	/// that come an optional TokenType31 child, an optional TokenHyphen followed by a terminal, and
	/// a required operand.
	/// </summary>
	public void ParseSequence4()
	{
		XenoCode.Profiling.MethodDefine1.Null();
		TreeBuilder builder = null;
		CommonSignal result = null;
		Token token = null;
		CommonSignal node = null;
		bool isImport = false;
		int marker = 0;
		long entryTicks = XenoCode.User.Profile.Profile.OnEntry(1228);
		base.traceIn("blockStatementVar");
		try
		{
			this.returnAST = null;
			builder = new TreeBuilder();
			result = null;
			token = null;
			node = null;
			try
			{
				// Trial parse for the import directive. It is attempted only when the next token
				// is type 4, and succeeding commits to ParseImportDirective.
				isImport = false;
				if (this.LA(1) == 4)
				{
					marker = this.mark();
					isImport = true;
					// Raising the guessing depth makes anything called during the trial skip tree
					// building and rethrow its errors instead of reporting them.
					this.inputState.guessing++;
					try
					{
						this.match(4);
					}
					catch (RecognitionError)
					{
						isImport = false;
					}
					// Rewind and decrement run whether the trial matched or failed, so the input
					// position and guessing depth return to their pre-trial values.
					this.rewind(marker);
					this.inputState.guessing--;
				}
				if (isImport)
				{
					ParseImportDirective();
					if (this.inputState.guessing == 0)
					{
						this.astFactory.addASTChild(builder, this.returnAST);
					}
				}
				else if (this.LA(1) != TokenType32)
				{
					// With no import directive, the current token must already be TokenType32;
					// anything else is a syntax error.
					throw new NestedErrorException(this.LT(1), this.getFilename());
				}
				token = this.LT(1);
				node = (CommonSignal)this.astFactory.create(token);
				// makeASTRoot places the TokenType32 node at the root of the builder's tree, and
				// children added afterwards go beneath it.
				this.astFactory.makeASTRoot(builder, node);
				this.match(TokenType32);
				// After the root, a TokenType31 token is kept as a child. Otherwise the lookahead
				// must fall within TokenHyphen..TokenRangeEnd; that range test only validates and
				// consumes nothing.
				if (this.LA(1) == TokenType31)
				{
					node = (CommonSignal)this.astFactory.create(this.LT(1));
					this.astFactory.addASTChild(builder, node);
					this.match(TokenType31);
				}
				else if (this.LA(1) < TokenHyphen || this.LA(1) > TokenRangeEnd)
				{
					throw new NestedErrorException(this.LT(1), this.getFilename());
				}
				// TokenHyphen introduces a terminal subtree. Without it, the lookahead must lie in
				// TokenThirtyFour..TokenRangeEnd, the same range ParseBlock6 tests before calling
				// ParseOperand.
				if (this.LA(1) == TokenHyphen)
				{
					node = (CommonSignal)this.astFactory.create(this.LT(1));
					this.astFactory.addASTChild(builder, node);
					this.match(TokenHyphen);
					ParseTerminal();
					if (this.inputState.guessing == 0)
					{
						this.astFactory.addASTChild(builder, this.returnAST);
					}
				}
				else if (this.LA(1) < TokenThirtyFour || this.LA(1) > TokenRangeEnd)
				{
					throw new NestedErrorException(this.LT(1), this.getFilename());
				}
				// The operand is required in every path, so this rule always ends with an operand
				// subtree as its last child.
				ParseOperand();
				if (this.inputState.guessing == 0)
				{
					this.astFactory.addASTChild(builder, this.returnAST);
				}
				result = (CommonSignal)builder.root;
			}
			catch (RecognitionError error)
			{
				// Error handling follows the same policy as in ParseAssignment8, but recovery
				// skips to RecoverySetGG.
				if (this.inputState.guessing == 0)
				{
					reportException(error);
					this.consume();
					this.consumeUntil(RecoverySetGG);
				}
				else
				{
					throw;
				}
			}
			this.returnAST = result;
		}
		finally
		{
			base.traceOut("blockStatementVar");
		}
	}

	/// <summary>
	/// Parses TokenArrow as the root, one declaration, then any number of further declarations each
	/// preceded by TokenType31, and finally an operand. For example, with three declarations the
	/// root's children are D, TokenType31, D, TokenType31, D, operand.
	/// </summary>
	public void ParseTerm5()
	{
		XenoCode.Profiling.MethodDefine1.Null();
		TreeBuilder builder = null;
		CommonSignal result = null;
		CommonSignal rootNode = null;
		CommonSignal node = null;
		long entryTicks = XenoCode.User.Profile.Profile.OnEntry(1229);
		base.traceIn("blockStatementConst");
		try
		{
			this.returnAST = null;
			builder = new TreeBuilder();
			result = null;
			try
			{
				rootNode = null;
				rootNode = (CommonSignal)this.astFactory.create(this.LT(1));
				this.astFactory.makeASTRoot(builder, rootNode);
				this.match(TokenArrow);
				ParseDeclaration2();
				if (this.inputState.guessing == 0)
				{
					this.astFactory.addASTChild(builder, this.returnAST);
				}
				// The loop stops at the first token that is not TokenType31. Each separator must
				// be followed by a full declaration, or ParseDeclaration2 raises an error.
				while (this.LA(1) == TokenType31)
				{
					node = null;
					node = (CommonSignal)this.astFactory.create(this.LT(1));
					this.astFactory.addASTChild(builder, node);
					this.match(TokenType31);
					ParseDeclaration2();
					if (this.inputState.guessing == 0)
					{
						this.astFactory.addASTChild(builder, this.returnAST);
					}
				}
				ParseOperand();
				if (this.inputState.guessing == 0)
				{
					this.astFactory.addASTChild(builder, this.returnAST);
				}
				result = (CommonSignal)builder.root;
			}
			catch (RecognitionError error)
			{
				if (this.inputState.guessing == 0)
				{
					reportException(error);
					this.consume();
					// Errors are reported and skipped as in the other rules, here up to a member
					// of LookaheadSetEm.
					this.consumeUntil(LookaheadSetEm);
				}
				else
				{
					throw;
				}
			}
			this.returnAST = result;
		}
		finally
		{
			base.traceOut("blockStatementConst");
		}
	}

	/// <summary>
	/// Parses one block statement: an optional import directive, then exactly one of many
	/// alternatives. The alternatives are tried in a fixed order through trial parses, and the last
	/// resort is an operand when the lookahead lies in TokenThirtyFour..TokenRangeEnd.
	/// </summary>
	public void ParseBlock6()
	{
		XenoCode.Profiling.MethodDefine1.Null();
		TreeBuilder builder = null;
		CommonSignal result = null;
		long entryTicks = XenoCode.User.Profile.Profile.OnEntry(1230);
		base.traceIn("blockStatementStat");
		try
		{
			this.returnAST = null;
			builder = new TreeBuilder();
			result = null;
			try
			{
				bool hasImport = false;
				// Same import trial as in ParseSequence4. Here, when there is no import, the
				// lookahead must be in ExpectBlockStart or the statement fails at once.
				if (this.LA(1) == 4)
				{
					int importMark = this.mark();
					hasImport = true;
					this.inputState.guessing++;
					try
					{
						this.match(4);
					}
					catch (RecognitionError)
					{
						hasImport = false;
					}
					this.rewind(importMark);
					this.inputState.guessing--;
				}
				if (hasImport)
				{
					ParseImportDirective();
					if (this.inputState.guessing == 0)
					{
						this.astFactory.addASTChild(builder, this.returnAST);
					}
				}
				else if (!ExpectBlockStart.member(this.LA(1)))
				{
					throw new NestedErrorException(this.LT(1), this.getFilename());
				}
				bool isSignalList = false;
				// Each alternative has the same shape: a cheap set test on LA(1) gates a trial
				// that skips leading qualified names and then requires one specific token.
				// Qualified names then 7 selects ParseSignalList, then 8 ParseClassDeclaration,
				// then 9 ParseImportClause, and then TokenKeyword ParseParameterList.
				if (AccessStart.member(this.LA(1)))
				{
					int signalMark = this.mark();
					isSignalList = true;
					this.inputState.guessing++;
					try
					{
						while (ClassBodyStart.member(this.LA(1)))
						{
							ParseQualifiedName();
						}
						this.match(7);
					}
					catch (RecognitionError)
					{
						isSignalList = false;
					}
					// Rewinding undoes the tokens that ParseQualifiedName consumed during the
					// trial, so the committed rule reads them again from the start.
					this.rewind(signalMark);
					this.inputState.guessing--;
				}
				if (isSignalList)
				{
					ParseSignalList();
					if (this.inputState.guessing == 0)
					{
						this.astFactory.addASTChild(builder, this.returnAST);
					}
				}
				else
				{
					bool isClassDeclaration = false;
					if (ExpectOperator.member(this.LA(1)))
					{
						int declarationMark = this.mark();
						isClassDeclaration = true;
						this.inputState.guessing++;
						try
						{
							while (ClassBodyStart.member(this.LA(1)))
							{
								ParseQualifiedName();
							}
							this.match(8);
						}
						catch (RecognitionError)
						{
							isClassDeclaration = false;
						}
						this.rewind(declarationMark);
						this.inputState.guessing--;
					}
					if (isClassDeclaration)
					{
						ParseClassDeclaration();
						if (this.inputState.guessing == 0)
						{
							this.astFactory.addASTChild(builder, this.returnAST);
						}
					}
					else
					{
						bool isImportClause = false;
						if (ArrayStart.member(this.LA(1)))
						{
							int clauseMark = this.mark();
							isImportClause = true;
							this.inputState.guessing++;
							try
							{
								while (ClassBodyStart.member(this.LA(1)))
								{
									ParseQualifiedName();
								}
								this.match(9);
							}
							catch (RecognitionError)
							{
								isImportClause = false;
							}
							this.rewind(clauseMark);
							this.inputState.guessing--;
						}
						if (isImportClause)
						{
							ParseImportClause();
							if (this.inputState.guessing == 0)
							{
								this.astFactory.addASTChild(builder, this.returnAST);
							}
						}
						else
						{
							bool isClassDefinition = false;
							// This trial skips declarators rather than qualified names and must
							// then see token 5 before ParseClassDefinition is chosen.
							if (ExpectDeclarationStart.member(this.LA(1)))
							{
								int definitionMark = this.mark();
								isClassDefinition = true;
								this.inputState.guessing++;
								try
								{
									while (ArgumentSet.member(this.LA(1)))
									{
										ParseDeclarator();
									}
									this.match(5);
								}
								catch (RecognitionError)
								{
									isClassDefinition = false;
								}
								this.rewind(definitionMark);
								this.inputState.guessing--;
							}
							if (isClassDefinition)
							{
								ParseClassDefinition();
								if (this.inputState.guessing == 0)
								{
									this.astFactory.addASTChild(builder, this.returnAST);
								}
							}
							else
							{
								bool isParameterList = false;
								if (ExpectStatementStart.member(this.LA(1)))
								{
									int parameterMark = this.mark();
									isParameterList = true;
									this.inputState.guessing++;
									try
									{
										while (ClassBodyStart.member(this.LA(1)))
										{
											ParseQualifiedName();
										}
										this.match(TokenKeyword);
									}
									catch (RecognitionError)
									{
										isParameterList = false;
									}
									this.rewind(parameterMark);
									this.inputState.guessing--;
								}
								if (isParameterList)
								{
									ParseParameterList();
									if (this.inputState.guessing == 0)
									{
										this.astFactory.addASTChild(builder, this.returnAST);
									}
								}
								else
								{
									bool isDeclarators = false;
									if (DeclFirstSet.member(this.LA(1)))
									{
										int declaratorsMark = this.mark();
										isDeclarators = true;
										this.inputState.guessing++;
										try
										{
											// The trial needs at least one ParseDeclarator2; zero
											// raises an error that marks it failed. It then parses
											// an expression and an operand, so the whole construct
											// must parse before ParseDeclarators is committed.
											int declaratorCount = 0;
											while (DeclFirstSet.member(this.LA(1)))
											{
												ParseDeclarator2();
												declaratorCount++;
											}
											if (declaratorCount < 1)
											{
												throw new NestedErrorException(this.LT(1), this.getFilename());
											}
											ParseExpression2();
											ParseOperand();
										}
										catch (RecognitionError)
										{
											isDeclarators = false;
										}
										this.rewind(declaratorsMark);
										this.inputState.guessing--;
									}
									if (isDeclarators)
									{
										ParseDeclarators();
										if (this.inputState.guessing == 0)
										{
											this.astFactory.addASTChild(builder, this.returnAST);
										}
									}
									else
									{
										bool isSignalList2 = false;
										if (ExpectCallStart.member(this.LA(1)))
										{
											int callMark = this.mark();
											isSignalList2 = true;
											this.inputState.guessing++;
											try
											{
												while (ClassBodyStart.member(this.LA(1)))
												{
													ParseQualifiedName();
												}
												// This trial repeats the qualified-name prefix but
												// ends on TokenBracketOpen2, which selects
												// ParseSignalList2.
												this.match(TokenBracketOpen2);
											}
											catch (RecognitionError)
											{
												isSignalList2 = false;
											}
											this.rewind(callMark);
											this.inputState.guessing--;
										}
										if (isSignalList2)
										{
											ParseSignalList2();
											if (this.inputState.guessing == 0)
											{
												this.astFactory.addASTChild(builder, this.returnAST);
											}
										}
										else
										{
											bool isQualifiedName = false;
											if (ArgumentFollowSet.member(this.LA(1)))
											{
												int nameMark = this.mark();
												isQualifiedName = true;
												this.inputState.guessing++;
												try
												{
													// Skips repeated ParseBlock prefixes and then
													// requires TokenPipe2 before committing to
													// ParseQualifiedName4.
													while (ExpectIndexStart.member(this.LA(1)))
													{
														ParseBlock();
													}
													this.match(TokenPipe2);
												}
												catch (RecognitionError)
												{
													isQualifiedName = false;
												}
												this.rewind(nameMark);
												this.inputState.guessing--;
											}
											if (isQualifiedName)
											{
												ParseQualifiedName4();
												if (this.inputState.guessing == 0)
												{
													this.astFactory.addASTChild(builder, this.returnAST);
												}
											}
											else
											{
												bool isMethodDeclaration = false;
												// This trial and the next share the ConditionSet
												// gate, the modifier prefix and TokenBraceOpen. Only
												// the closing differs: BlockEndToken with optional
												// ParseModifiers2 here, ArrowToken there. Because of
												// that overlap, the method declaration is always
												// tried first.
												if (ConditionSet.member(this.LA(1)))
												{
													int methodMark = this.mark();
													isMethodDeclaration = true;
													this.inputState.guessing++;
													try
													{
														while (this.LA(1) >= Limit && this.LA(1) <= TokenQuestion2)
														{
															ParseModifiers();
														}
														this.match(TokenBraceOpen);
														if (this.LA(1) >= FirstOperatorToken && this.LA(1) <= LastOperatorToken)
														{
															ParseModifiers2();
														}
														else if (this.LA(1) != BlockEndToken)
														{
															throw new NestedErrorException(this.LT(1), this.getFilename());
														}
														this.match(BlockEndToken);
													}
													catch (RecognitionError)
													{
														isMethodDeclaration = false;
													}
													this.rewind(methodMark);
													this.inputState.guessing--;
												}
												if (isMethodDeclaration)
												{
													ParseMethodDeclaration();
													if (this.inputState.guessing == 0)
													{
														this.astFactory.addASTChild(builder, this.returnAST);
													}
												}
												else
												{
													bool isMemberList = false;
													if (ConditionSet.member(this.LA(1)))
													{
														int memberMark = this.mark();
														isMemberList = true;
														this.inputState.guessing++;
														try
														{
															while (this.LA(1) >= Limit && this.LA(1) <= TokenQuestion2)
															{
																ParseModifiers();
															}
															this.match(TokenBraceOpen);
															// For the member list, the optional ParseModifiers2
															// is gated by TokenKeywordWhile..TokenArrow2 instead
															// of FirstOperatorToken..LastOperatorToken.
															if (this.LA(1) >= TokenKeywordWhile && this.LA(1) <= TokenArrow2)
															{
																ParseModifiers2();
															}
															else if (this.LA(1) != ArrowToken)
															{
																throw new NestedErrorException(this.LT(1), this.getFilename());
															}
															this.match(ArrowToken);
														}
														catch (RecognitionError)
														{
															isMemberList = false;
														}
														this.rewind(memberMark);
														this.inputState.guessing--;
													}
													if (isMemberList)
													{
														ParseMemberList();
														if (this.inputState.guessing == 0)
														{
															this.astFactory.addASTChild(builder, this.returnAST);
														}
													}
													else
													{
														bool isClassBody = false;
														if (ExpectExpressionStart.member(this.LA(1)))
														{
															int bodyMark = this.mark();
															isClassBody = true;
															this.inputState.guessing++;
															try
															{
																// Skips assignments until Ampersand before
																// committing to ParseClassBody.
																while (DeclarationFirstSet.member(this.LA(1)))
																{
																	ParseAssignment();
																}
																this.match(Ampersand);
															}
															catch (RecognitionError)
															{
																isClassBody = false;
															}
															this.rewind(bodyMark);
															this.inputState.guessing--;
														}
														if (isClassBody)
														{
															ParseClassBody();
															if (this.inputState.guessing == 0)
															{
																this.astFactory.addASTChild(builder, this.returnAST);
															}
														}
														else
														{
															bool isStatement = false;
															if (ArgumentStart.member(this.LA(1)))
															{
																int statementMark = this.mark();
																isStatement = true;
																this.inputState.guessing++;
																try
																{
																	// Simple expressions ending in BlockEndToken commit
																	// to ParseStatement2. The next trial checks the same
																	// prefix ending in ArrowToken and commits to the
																	// same rule.
																	while (ArgFirstSet.member(this.LA(1)))
																	{
																		ParseSimpleExpression();
																	}
																	this.match(BlockEndToken);
																}
																catch (RecognitionError)
																{
																	isStatement = false;
																}
																this.rewind(statementMark);
																this.inputState.guessing--;
															}
															if (isStatement)
															{
																ParseStatement2();
																if (this.inputState.guessing == 0)
																{
																	this.astFactory.addASTChild(builder, this.returnAST);
																}
															}
															else
															{
																bool isArrowStatement = false;
																if (ArgumentStart.member(this.LA(1)))
																{
																	int arrowMark = this.mark();
																	isArrowStatement = true;
																	this.inputState.guessing++;
																	try
																	{
																		while (ArgFirstSet.member(this.LA(1)))
																		{
																			ParseSimpleExpression();
																		}
																		this.match(ArrowToken);
																	}
																	catch (RecognitionError)
																	{
																		isArrowStatement = false;
																	}
																	this.rewind(arrowMark);
																	this.inputState.guessing--;
																}
																if (isArrowStatement)
																{
																	ParseStatement2();
																	if (this.inputState.guessing == 0)
																	{
																		this.astFactory.addASTChild(builder, this.returnAST);
																	}
																}
																else if (this.LA(1) >= TokenThirtyFour && this.LA(1) <= TokenRangeEnd)
																{
																	// The final alternative has its own catch. Outside
																	// guessing, an operand error is reported without
																	// consuming or skipping anything, and execution
																	// still falls through to take builder.root as the
																	// result.
																	try
																	{
																		ParseOperand();
																		if (this.inputState.guessing == 0)
																		{
																			this.astFactory.addASTChild(builder, this.returnAST);
																		}
																	}
																	catch (RecognitionError operandError)
																	{
																		if (this.inputState.guessing != 0)
																		{
																			throw;
																		}
																		reportException(operandError);
																	}
																}
																else
																{
																	// None of the gates or trials matched, and the
																	// lookahead is outside the operand range.
																	throw new NestedErrorException(this.LT(1), this.getFilename());
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
				result = (CommonSignal)builder.root;
			}
			catch (RecognitionError error)
			{
				// Inside a trial the error is rethrown. Otherwise it is reported, one token is
				// consumed, and input is skipped to a member of ExpectStatementFollow.
				if (this.inputState.guessing != 0)
				{
					throw;
				}
				else
				{
					reportException(error);
					this.consume();
					this.consumeUntil(ExpectStatementFollow);
				}
			}
			this.returnAST = result;
		}
		finally
		{
			// Paired with traceIn on every exit path, including a rethrow during guessing.
			base.traceOut("blockStatementStat");
		}
	}
}
