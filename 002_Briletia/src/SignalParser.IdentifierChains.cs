public partial class SignalParser : Common.ParserBase
{
	/// <summary>
	/// Builds a flat tree from Pipe2, TokenBody, the ParseDeclaration4 subtree and the ParseOperand
	/// subtree, in that order; the two leading tokens are added even while guessing, but subrule
	/// trees are attached only when inputState.guessing is zero.
	/// </summary>
	public void ParseSignalGroup2()
	{
		Common.TreeBuilder currentAst;
		Common.CommonSignal resultAst, groupAst, bodyAst;
		traceIn("program");
		try
		{
			returnAST = null;
			currentAst = new Common.TreeBuilder();
			resultAst = null;
			try
			{ // for error handling
				groupAst = null;
				// The node is created from LT(1) before match is called because match advances the
				// input, after which LT(1) would be the following token.
				groupAst = (Common.CommonSignal)astFactory.create(LT(1));
				astFactory.addASTChild(currentAst, groupAst);
				match(Pipe2);
				bodyAst = null;
				bodyAst = (Common.CommonSignal)astFactory.create(LT(1));
				astFactory.addASTChild(currentAst, bodyAst);
				match(TokenBody);
				ParseDeclaration4();
				if (inputState.guessing == 0)
				{
					astFactory.addASTChild(currentAst, returnAST);
				}
				// A failure inside ParseOperand is reported without consuming any tokens, and the
				// partial tree built so far is still returned as the result.
				try
				{ // for error handling
					ParseOperand();
					if (inputState.guessing == 0)
					{
						astFactory.addASTChild(currentAst, returnAST);
					}
				}
				catch (Common.RecognitionError ex)
				{
					// While guessing, errors are rethrown so the enclosing guess fails instead of
					// being reported.
					if (inputState.guessing == 0)
					{
						reportError(ex);
					}
					else
					{
						throw;
					}
				}
				resultAst = (Common.CommonSignal)currentAst.root;
			}
			catch (Common.RecognitionError ex)
			{
				// Recovery reports the error, drops the offending token, then skips tokens until
				// one in RecoverySet; resultAst stays null here, so returnAST ends up null when
				// the failure came before the root was taken.
				if (inputState.guessing == 0)
				{
					reportError(ex);
					consume();
					consumeUntil(RecoverySet);
				}
				else
				{
					throw;
				}
			}
			returnAST = resultAst;
		}
		finally
		{
			traceOut("program");
		}
	}

	/// <summary>
	/// Parses TokenBar, an optional ParseQualifiedName6 part, then ParseOperand, collecting all of
	/// them as siblings in one flat tree.
	/// </summary>
	public void ParseIdentifierChain()
	{
		Common.TreeBuilder currentAst;
		Common.CommonSignal resultAst, barAst;
		traceIn("nonsubProgram");
		try
		{
			returnAST = null;
			currentAst = new Common.TreeBuilder();
			resultAst = null;
			try
			{ // for error handling
				barAst = null;
				barAst = (Common.CommonSignal)astFactory.create(LT(1));
				astFactory.addASTChild(currentAst, barAst);
				match(TokenBar);
				switch (LA(1))
				{
				// These three lookahead types are the ones ParseQualifiedName6 can begin with:
				// Equals directly, or TokenType32 and Hash through ParseName2.
				case TokenType32:
				case Equals:
				case Hash:
					{
						ParseQualifiedName6();
						if (inputState.guessing == 0)
						{
							astFactory.addASTChild(currentAst, returnAST);
						}
						break;
					}
				default:
					{
						// The optional part is skipped only when the lookahead falls in the
						// inclusive range TokenThirtyFour to TokenRangeEnd; any other token
						// outside the three cases above is a syntax error.
						if (LA(1) < TokenThirtyFour || LA(1) > TokenRangeEnd)
						{
							throw new Common.NestedErrorException(LT(1), getFilename());
						}
						break;
					}
				}
				try
				{ // for error handling
					ParseOperand();
					if (inputState.guessing == 0)
					{
						astFactory.addASTChild(currentAst, returnAST);
					}
				}
				catch (Common.RecognitionError ex)
				{
					if (inputState.guessing == 0)
					{
						reportError(ex);
					}
					else
					{
						throw;
					}
				}
				resultAst = (Common.CommonSignal)currentAst.root;
			}
			catch (Common.RecognitionError ex)
			{
				if (inputState.guessing == 0)
				{
					reportError(ex);
					consume();
					consumeUntil(RecoverySet);
				}
				else
				{
					throw;
				}
			}
			returnAST = resultAst;
		}
		finally
		{
			traceOut("nonsubProgram");
		}
	}

	/// <summary>
	/// Chooses among four shapes by lookahead: TokenBar followed by Equals, or a StringLiteral
	/// followed by ListSeparatorToken and Hash, by Hash alone, or by a name from ParseName2; errors
	/// recover using RecoverSetOne.
	/// </summary>
	public void ParseDeclaration4()
	{
		Common.TreeBuilder currentAst;
		Common.CommonSignal resultAst, nameAst, tokenAst;
		traceIn("subOrFunction");
		try
		{
			returnAST = null;
			currentAst = new Common.TreeBuilder();
			resultAst = null;
			nameAst = null;
			try
			{ // for error handling
				if (LA(1) == TokenBar)
				{
					tokenAst = (Common.CommonSignal)astFactory.create(LT(1));
					astFactory.addASTChild(currentAst, tokenAst);
					match(TokenBar);
					tokenAst = (Common.CommonSignal)astFactory.create(LT(1));
					astFactory.addASTChild(currentAst, tokenAst);
					match(Equals);
					resultAst = (Common.CommonSignal)currentAst.root;
				}
				else
				{
					// Anything other than TokenBar or StringLiteral at this point cannot start any
					// of the alternatives.
					if (LA(1) != StringLiteral)
					{
						throw new Common.NestedErrorException(LT(1), getFilename());
					}
					tokenAst = (Common.CommonSignal)astFactory.create(LT(1));
					astFactory.addASTChild(currentAst, tokenAst);
					match(StringLiteral);
					if (LA(1) == ListSeparatorToken)
					{
						tokenAst = (Common.CommonSignal)astFactory.create(LT(1));
						astFactory.addASTChild(currentAst, tokenAst);
						match(ListSeparatorToken);
						tokenAst = (Common.CommonSignal)astFactory.create(LT(1));
						astFactory.addASTChild(currentAst, tokenAst);
						match(Hash);
					}
					else if (LA(1) == Hash)
					{
						tokenAst = (Common.CommonSignal)astFactory.create(LT(1));
						astFactory.addASTChild(currentAst, tokenAst);
						match(Hash);
					}
					else
					{
						// The name alternative is entered only for these two lookahead types; any
						// other token after the string literal is rejected here.
						if (LA(1) != TokenType32 && LA(1) != 112)
						{
							throw new Common.NestedErrorException(LT(1), getFilename());
						}
						// A name failure is reported but parsing continues, leaving nameAst null
						// so that no label row is created below.
						try
						{ // for error handling
							ParseName2();
							if (inputState.guessing == 0)
							{
								nameAst = (Common.CommonSignal)returnAST;
								astFactory.addASTChild(currentAst, returnAST);
							}
						}
						catch (Common.RecognitionError ex)
						{
							if (inputState.guessing != 0)
							{
								throw;
							}
							reportError(ex);
						}
						// A label row keyed by the name's text is recorded only in a real parse,
						// never while guessing, so backtracking adds no symbol table entries.
						if (inputState.guessing == 0 && nameAst != null)
						{
							VbToCs.SignatureDataSet.ErrorLineLabelsTable labels = SymbolTable.ErrorLineLabels;
							string labelName = nameAst.getText();
							VbToCs.SignatureDataSet.MethodDataTable methods = SymbolTable.Methods;
							VbToCs.SignatureDataSet symbolTable = SymbolTable;
							// The label is tied to the last row of the Methods table, so this
							// relies on at least one method row having been added before this rule
							// runs.
							labels.CreateLabelRow(labelName, methods[symbolTable.Methods.Count - 1]);
						}
					}
					resultAst = (Common.CommonSignal)currentAst.root;
				}
			}
			catch (Common.RecognitionError ex)
			{
				if (inputState.guessing != 0)
				{
					throw;
				}
				reportError(ex);
				consume();
				consumeUntil(RecoverSetOne);
			}
			returnAST = resultAst;
		}
		finally
		{
			traceOut("subOrFunction");
		}
	}

	/// <summary>
	/// Accepts exactly one token, TokenType32 or Hash, as a single-node tree; any other lookahead
	/// throws and is recovered with RecoverSetOne.
	/// </summary>
	public void ParseName2()
	{
		Common.TreeBuilder currentAst;
		Common.CommonSignal resultAst, nameAst, hashAst;
		traceIn("functionDefinition");
		try
		{
			returnAST = null;
			currentAst = new Common.TreeBuilder();
			resultAst = null;
			try
			{ // for error handling
				if (LA(1) == TokenType32)
				{
					nameAst = null;
					nameAst = (Common.CommonSignal)astFactory.create(LT(1));
					astFactory.addASTChild(currentAst, nameAst);
					match(TokenType32);
					resultAst = (Common.CommonSignal)currentAst.root;
				}
				else if (LA(1) == Hash)
				{
					hashAst = null;
					hashAst = (Common.CommonSignal)astFactory.create(LT(1));
					astFactory.addASTChild(currentAst, hashAst);
					match(Hash);
					resultAst = (Common.CommonSignal)currentAst.root;
				}
				else
				{
					throw new Common.NestedErrorException(LT(1), getFilename());
				}
			}
			catch (Common.RecognitionError ex)
			{
				if (inputState.guessing == 0)
				{
					reportError(ex);
					consume();
					consumeUntil(RecoverSetOne);
				}
				else
				{
					throw;
				}
			}
			returnAST = resultAst;
		}
		finally
		{
			traceOut("functionDefinition");
		}
	}

	/// <summary>
	/// Either a lone Equals token or whatever ParseName2 yields, wrapped in a new tree.
	/// </summary>
	public void ParseQualifiedName6()
	{
		Common.TreeBuilder currentAst;
		Common.CommonSignal resultAst;
		Common.Token equalsToken;
		Common.CommonSignal equalsAst;
		traceIn("variableDeclaration");
		try
		{
			returnAST = null;
			currentAst = new Common.TreeBuilder();
			resultAst = null;
			equalsToken = null;
			equalsAst = null;
			try
			{ // for error handling
				if (LA(1) == Equals)
				{
					equalsToken = LT(1);
					equalsAst = (Common.CommonSignal)astFactory.create(equalsToken);
					astFactory.addASTChild(currentAst, equalsAst);
					match(Equals);
					resultAst = (Common.CommonSignal)currentAst.root;
				}
				else
				{
					// This guard matches ParseName2's own two alternatives, so a bad token is
					// rejected here before the call.
					if (LA(1) != TokenType32 && LA(1) != Hash)
					{
						throw new Common.NestedErrorException(LT(1), getFilename());
					}
					ParseName2();
					if (inputState.guessing == 0)
					{
						astFactory.addASTChild(currentAst, returnAST);
					}
					resultAst = (Common.CommonSignal)currentAst.root;
				}
			}
			catch (Common.RecognitionError ex)
			{
				if (inputState.guessing == 0)
				{
					reportError(ex);
					consume();
					consumeUntil(RecoverSetOne);
				}
				else
				{
					throw;
				}
			}
			returnAST = resultAst;
		}
		finally
		{
			traceOut("variableDeclaration");
		}
	}

	/// <summary>
	/// Two alternatives: a ParseTerm4 followed by zero or more TokenType56 plus ParseExpression4
	/// pairs, or a leading TokenType56 followed by one or more ParseExpression4 trees.
	/// </summary>
	public void ParseExpressionList3()
	{
		Common.TreeBuilder currentAst;
		Common.CommonSignal resultAst, separatorAst, openAst;
		int expressionCount;
		traceIn("parameterList");
		try
		{
			returnAST = null;
			currentAst = new Common.TreeBuilder();
			resultAst = null;
			try
			{ // for error handling
				// The first alternative is chosen when the lookahead is in ArgumentFirstSet2 or is
				// Percent, the same token ParseTerm4 lists among its starting cases.
				if (ArgumentFirstSet2.member(LA(1)) || LA(1) == Percent)
				{
					ParseTerm4();
					if (inputState.guessing == 0)
					{
						astFactory.addASTChild(currentAst, returnAST);
					}
					// Each repetition consumes one TokenType56 separator and then requires an
					// expression after it.
					while (LA(1) == TokenType56)
					{
						separatorAst = null;
						separatorAst = (Common.CommonSignal)astFactory.create(LT(1));
						astFactory.addASTChild(currentAst, separatorAst);
						match(TokenType56);
						ParseExpression4();
						if (inputState.guessing == 0)
						{
							astFactory.addASTChild(currentAst, returnAST);
						}
					}
					resultAst = (Common.CommonSignal)currentAst.root;
				}
				else
				{
					if (LA(1) != TokenType56)
					{
						throw new Common.NestedErrorException(LT(1), getFilename());
					}
					openAst = null;
					openAst = (Common.CommonSignal)astFactory.create(LT(1));
					astFactory.addASTChild(currentAst, openAst);
					match(TokenType56);
					// The counter is incremented for every parsed expression, guessing or not, so
					// the one-or-more rule holds in both modes.
					expressionCount = 0;
					while (FirstSetSecond.member(LA(1)))
					{
						ParseExpression4();
						if (inputState.guessing == 0)
						{
							astFactory.addASTChild(currentAst, returnAST);
						}
						expressionCount++;
					}
					// For example, TokenType56 followed by two tokens in FirstSetSecond gives a
					// count of 2 and passes, while TokenType56 followed directly by a token
					// outside that set leaves the count at 0 and throws, which the outer catch
					// reports and recovers from.
					if (expressionCount < 1)
					{
						throw new Common.NestedErrorException(LT(1), getFilename());
					}
					resultAst = (Common.CommonSignal)currentAst.root;
				}
			}
			catch (Common.RecognitionError ex)
			{
				if (inputState.guessing != 0)
				{
					throw;
				}
				reportError(ex);
				consume();
				consumeUntil(RecoverSetOne);
			}
			returnAST = resultAst;
		}
		finally
		{
			traceOut("parameterList");
		}
	}

	/// <summary>
	/// Makes the first token the root of the tree, so each argument list parsed after it becomes a
	/// child of that token; errors recover with RecoverySet2 rather than RecoverSetOne.
	/// </summary>
	public void ParseTerm4()
	{
		Common.TreeBuilder currentAst;
		Common.CommonSignal resultAst;
		Common.Token nameToken;
		Common.CommonSignal nameAst;
		traceIn("parameter");
		try
		{
			returnAST = null;
			currentAst = new Common.TreeBuilder();
			resultAst = null;
			nameToken = null;
			nameAst = null;
			try
			{ // for error handling
				switch (LA(1))
				{
				case TokenType32:
					{
						try
						{ // for error handling
							nameToken = LT(1);
							nameAst = (Common.CommonSignal)astFactory.create(nameToken);
							// makeASTRoot is used instead of addASTChild so that later children
							// hang under this token.
							astFactory.makeASTRoot(currentAst, nameAst);
							match(TokenType32);
						}
						catch (Common.RecognitionError ex)
						{
							if (inputState.guessing == 0)
							{
								reportError(ex);
							}
							else
							{
								throw;
							}
						}
						break;
					}
				case TokenYield:
				case TokenZone:
				case TokenArrow3:
				case TokenPipe2:
				case Percent2:
				case Dollar:
				case TokenType60:
				case TokenBegin:
				case TokenCarry:
				case TokenCast:
				case TokenBracketClose:
				case TokenAt:
				case TokenCheck:
				case TokenAssign:
				case TokenClip:
				case TokenCluster:
				case TokenColon2:
				case TokenComma2:
				case Percent:
				case TokenType174:
				case BreakKeyword:
				case TokenDecide:
				case TokenDeclare:
					{
						// The lookahead type is saved and passed to match, which consumes the
						// current token whichever of the listed types it is, and one shared block
						// builds the root for all of them.
						int tokenType = LA(1);
						Common.CommonSignal tokenAst = (Common.CommonSignal)astFactory.create(LT(1));
						astFactory.makeASTRoot(currentAst, tokenAst);
						match(tokenType);
						break;
					}
				default:
					{
						throw new Common.NestedErrorException(LT(1), getFilename());
					}
				}
				// Zero or more argument lists follow the root, one for each leading TokenType53
				// token.
				while (LA(1) == TokenType53)
				{
					ParseArgumentList5();
					if (inputState.guessing == 0)
					{
						astFactory.addASTChild(currentAst, returnAST);
					}
				}
				resultAst = (Common.CommonSignal)currentAst.root;
			}
			catch (Common.RecognitionError ex)
			{
				if (inputState.guessing == 0)
				{
					reportError(ex);
					consume();
					consumeUntil(RecoverySet2);
				}
				else
				{
					throw;
				}
			}
			returnAST = resultAst;
		}
		finally
		{
			traceOut("parameter");
		}
	}
}
