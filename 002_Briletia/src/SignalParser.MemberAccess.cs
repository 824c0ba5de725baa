/*
 * Recursive-descent rules that each build one syntax subtree in a fresh TreeBuilder and hand it
 * back through base.returnAST, which every rule clears on entry, so a caller must read it right
 * after the call. Four rules share one shape: leading subtrees retagged NodeTypeBlock, a keyword
 * token made the root and retyped, ParseStatement3, a TokenType53…TokenType54 pair around an
 * optional argument part, a TokenSixtyTwo section, then ParseOperand. The two rules taking a name
 * token also add a row to SymbolTable.Methods in activeScope and keep it in methodSymbol. While
 * inputState.guessing is nonzero, no tree or symbol work is done and errors are rethrown to the
 * enclosing predicate.
 */
using Common;
using XenoCode.User.Profile;
using MethodDefine1=XenoCode.Profiling.MethodDefine1;

public partial class SignalParser : ParserBase
{
	/// <summary>
	/// Leading modifier subtrees are followed by an optional ParseModifiers2 part, then
	/// BlockEndToken as the root, retyped NodeTypeCall. If the TokenSixtyTwo section is present, it
	/// may open with an import directive.
	/// </summary>
	public void ParseAssignment5()
	{
		MethodDefine1.Null();
		TreeBuilder _AST_in;
		CommonSignal result;
		CommonSignal modifiers;
		Token operatorToken;
		CommonSignal root;
		long profCounter = Profile.OnEntry(1160);
		// traceOut sits in the finally block, so every trace entry gets its exit even when an
		// error is rethrown during a guess.
		this.traceIn(string.Intern(Common.Lines.StringDecoder.Decode("", 1977498882)));
		try
		{
			// Cleared first so that a caller never sees the previous rule's subtree if this rule
			// fails before assigning a result.
			base.returnAST = null;
			_AST_in = new TreeBuilder();
			result = null;
			modifiers = null;
			operatorToken = null;
			root = null;
			try
			{
				// Zero or more modifier groups are taken while the lookahead lies in the inclusive
				// range Limit..TokenQuestion2.
				while (LA(1) >= Limit && LA(1) <= TokenQuestion2)
				{
					ParseModifiers();
					// Only a real parse keeps the subtree and retags it NodeTypeBlock. During a
					// guess, returnAST is not read.
					if (base.inputState.guessing == 0)
					{
						modifiers = (CommonSignal) base.returnAST;
						base.astFactory.addASTChild(_AST_in, base.returnAST);
						modifiers.setType(NodeTypeBlock);
					}
				}

				// The optional part is chosen by an inclusive token range. Otherwise the only
				// accepted token is BlockEndToken, which is matched next. Any other token fails
				// here, with the error pointing at LT(1).
				if (LA(1) >= FirstOperatorToken && LA(1) <= LastOperatorToken)
				{
					ParseModifiers2();
					if (base.inputState.guessing == 0)
					{
						base.astFactory.addASTChild(_AST_in, base.returnAST);
					}
				}
				else if (LA(1) != BlockEndToken)
				{
					throw new NestedErrorException(LT(1), getFilename());
				}

				// The node is created from LT(1) before match consumes it, so it carries the
				// keyword token. makeASTRoot installs it as the root of _AST_in, which is where
				// the result is read from at the end.
				operatorToken = LT(1);
				root = (CommonSignal) base.astFactory.create(operatorToken);
				base.astFactory.makeASTRoot(_AST_in, root);
				match(BlockEndToken);
				if (base.inputState.guessing == 0)
				{
					// The text and type are replaced only on a real parse, so speculative parses
					// leave the node as created.
					root.setText(string.Intern(Common.Lines.StringDecoder.Decode("", 1642993674)));
					root.setType(NodeTypeCall);
				}

				ParseStatement3();
				if (base.inputState.guessing == 0)
				{
					base.astFactory.addASTChild(_AST_in, base.returnAST);
				}

				// The TokenType53 and TokenType54 token nodes are added as children around the
				// optional argument part.
				CommonSignal openNode = (CommonSignal) base.astFactory.create(LT(1));
				base.astFactory.addASTChild(_AST_in, openNode);
				match(TokenType53);

				// The argument part is entered only on an ArgumentStartSet token. An empty part is
				// allowed only when TokenType54 follows at once.
				if (ArgumentStartSet.member(LA(1)))
				{
					ParseSignalFactor();
					if (base.inputState.guessing == 0)
					{
						base.astFactory.addASTChild(_AST_in, base.returnAST);
					}
				}
				else if (LA(1) != TokenType54)
				{
					throw new NestedErrorException(LT(1), getFilename());
				}

				CommonSignal argumentNode = (CommonSignal) base.astFactory.create(LT(1));
				base.astFactory.addASTChild(_AST_in, argumentNode);
				match(TokenType54);

				// The TokenSixtyTwo section is optional. Without it, the lookahead must lie in the
				// inclusive range TokenThirtyFour..TokenRangeEnd before ParseOperand runs.
				if (LA(1) == TokenSixtyTwo)
				{
					CommonSignal separatorNode = (CommonSignal) base.astFactory.create(LT(1));
					base.astFactory.addASTChild(_AST_in, separatorNode);
					match(TokenSixtyTwo);

					// Syntactic predicate: mark the input, raise guessing so nested rules build
					// nothing, try the match, then rewind and lower guessing whatever the outcome.
					// Only a success leaves synPredMatched true.
					bool synPredMatched = false;
					if (LA(1) == TokenEquals2)
					{
						int marker = mark();
						synPredMatched = true;
						base.inputState.guessing++;
						try
						{
							match(TokenEquals2);
						}
						catch (RecognitionError)
						{
							synPredMatched = false;
						}
						rewind(marker);
						base.inputState.guessing--;
					}

					// When the predicate holds, an import directive is parsed before the
					// declaration. Otherwise the token must start an expression, and
					// ParseDeclaration2 runs in both cases.
					if (synPredMatched)
					{
						ParseImportDirective();
						if (base.inputState.guessing == 0)
						{
							base.astFactory.addASTChild(_AST_in, base.returnAST);
						}
					}
					else if (!ExpressionStartSet.member(LA(1)))
					{
						throw new NestedErrorException(LT(1), getFilename());
					}

					ParseDeclaration2();
					if (base.inputState.guessing == 0)
					{
						base.astFactory.addASTChild(_AST_in, base.returnAST);
					}
				}
				else if (LA(1) < TokenThirtyFour || LA(1) > TokenRangeEnd)
				{
					throw new NestedErrorException(LT(1), getFilename());
				}

				ParseOperand();
				if (base.inputState.guessing == 0)
				{
					base.astFactory.addASTChild(_AST_in, base.returnAST);
				}
				result = (CommonSignal) _AST_in.root;
			}
			catch (RecognitionError local_ex)
			{
				// While guessing, the error is rethrown so that the enclosing predicate records
				// failure. On a real parse, the error is reported, one token is consumed so that
				// recovery always advances, and input is skipped to RecoverFollowSet.
				if (base.inputState.guessing == 0)
				{
					this.reportException(local_ex);
					this.consume();
					this.consumeUntil(RecoverFollowSet);
				}
				else
				{
					throw;
				}
			}
			// After a recovered error, result is still null, so the caller receives no subtree.
			base.returnAST = result;
		}
		finally
		{
			this.traceOut(string.Intern(Common.Lines.StringDecoder.Decode("", 1289120387)));
		}
	}

	/// <summary>
	/// Follows ParseAssignment5 step by step, except that the token after the optional
	/// ParseModifiers2 part must be ArrowToken, which becomes the root retyped NodeTypeAssign.
	/// </summary>
	public void ParseArgumentList2()
	{
		MethodDefine1.Null();
		TreeBuilder _AST_in;
		CommonSignal result;
		CommonSignal modifiers;
		Token operatorToken;
		CommonSignal root;
		long profCounter = Profile.OnEntry(1161);
		this.traceIn(string.Intern(Common.Lines.StringDecoder.Decode("", 334145321)));
		try
		{
			base.returnAST = null;
			_AST_in = new TreeBuilder();
			result = null;
			modifiers = null;
			operatorToken = null;
			root = null;
			try
			{
				while (LA(1) >= Limit && LA(1) <= TokenQuestion2)
				{
					ParseModifiers();
					if (base.inputState.guessing == 0)
					{
						modifiers = (CommonSignal) base.returnAST;
						base.astFactory.addASTChild(_AST_in, base.returnAST);
						modifiers.setType(NodeTypeBlock);
					}
				}

				if (LA(1) >= FirstOperatorToken && LA(1) <= LastOperatorToken)
				{
					ParseModifiers2();
					if (base.inputState.guessing == 0)
					{
						base.astFactory.addASTChild(_AST_in, base.returnAST);
					}
				}
				else if (LA(1) != ArrowToken)
				{
					throw new NestedErrorException(LT(1), getFilename());
				}

				// As in ParseAssignment5, the root node is built from the token before match
				// consumes it.
				operatorToken = LT(1);
				root = (CommonSignal) base.astFactory.create(operatorToken);
				base.astFactory.makeASTRoot(_AST_in, root);
				match(ArrowToken);
				if (base.inputState.guessing == 0)
				{
					root.setText(string.Intern(Common.Lines.StringDecoder.Decode("", 2137950559)));
					root.setType(NodeTypeAssign);
				}

				ParseStatement3();
				if (base.inputState.guessing == 0)
				{
					base.astFactory.addASTChild(_AST_in, base.returnAST);
				}

				CommonSignal openNode = (CommonSignal) base.astFactory.create(LT(1));
				base.astFactory.addASTChild(_AST_in, openNode);
				match(TokenType53);

				if (ArgumentStartSet.member(LA(1)))
				{
					ParseSignalFactor();
					if (base.inputState.guessing == 0)
					{
						base.astFactory.addASTChild(_AST_in, base.returnAST);
					}
				}
				else if (LA(1) != TokenType54)
				{
					throw new NestedErrorException(LT(1), getFilename());
				}

				CommonSignal argumentNode = (CommonSignal) base.astFactory.create(LT(1));
				base.astFactory.addASTChild(_AST_in, argumentNode);
				match(TokenType54);

				if (LA(1) == TokenSixtyTwo)
				{
					CommonSignal separatorNode = (CommonSignal) base.astFactory.create(LT(1));
					base.astFactory.addASTChild(_AST_in, separatorNode);
					match(TokenSixtyTwo);

					bool synPredMatched = false;
					if (LA(1) == TokenEquals2)
					{
						int marker = mark();
						synPredMatched = true;
						base.inputState.guessing++;
						try
						{
							match(TokenEquals2);
						}
						catch (RecognitionError)
						{
							synPredMatched = false;
						}
						rewind(marker);
						base.inputState.guessing--;
					}

					if (synPredMatched)
					{
						ParseImportDirective();
						if (base.inputState.guessing == 0)
						{
							base.astFactory.addASTChild(_AST_in, base.returnAST);
						}
					}
					else if (!ExpressionStartSet.member(LA(1)))
					{
						throw new NestedErrorException(LT(1), getFilename());
					}

					ParseDeclaration2();
					if (base.inputState.guessing == 0)
					{
						base.astFactory.addASTChild(_AST_in, base.returnAST);
					}
				}
				else if (LA(1) < TokenThirtyFour || LA(1) > TokenRangeEnd)
				{
					throw new NestedErrorException(LT(1), getFilename());
				}

				ParseOperand();
				if (base.inputState.guessing == 0)
				{
					base.astFactory.addASTChild(_AST_in, base.returnAST);
				}
				result = (CommonSignal) _AST_in.root;
			}
			catch (RecognitionError local_ex)
			{
				if (base.inputState.guessing == 0)
				{
					this.reportException(local_ex);
					this.consume();
					this.consumeUntil(RecoverFollowSet);
				}
				else
				{
					throw;
				}
			}
			base.returnAST = result;
		}
		finally
		{
			this.traceOut(string.Intern(Common.Lines.StringDecoder.Decode("", 4516084)));
		}
	}

	/// <summary>
	/// Leading items come from ParseAssignment while the lookahead is in DeclarationFirstSet, each
	/// retagged NodeTypeBlock. Ampersand then becomes the root, typed NodeTypeImport. There is no
	/// ParseModifiers2 alternative, and the TokenSixtyTwo section and ParseDeclaration2 are
	/// mandatory, with no import-directive predicate.
	/// </summary>
	public void ParseConditional()
	{
		MethodDefine1.Null();
		TreeBuilder _AST_in;
		CommonSignal result;
		CommonSignal declaration;
		Token operatorToken;
		CommonSignal root;
		long profCounter = Profile.OnEntry(1162);
		this.traceIn(string.Intern(Common.Lines.StringDecoder.Decode("", 1973429253)));
		try
		{
			base.returnAST = null;
			_AST_in = new TreeBuilder();
			result = null;
			declaration = null;
			operatorToken = null;
			root = null;
			try
			{
				// No lookahead check follows this loop, so any token other than Ampersand is left
				// for match to reject.
				while (DeclarationFirstSet.member(LA(1)))
				{
					ParseAssignment();
					if (base.inputState.guessing == 0)
					{
						declaration = (CommonSignal) base.returnAST;
						base.astFactory.addASTChild(_AST_in, base.returnAST);
						declaration.setType(NodeTypeBlock);
					}
				}

				operatorToken = LT(1);
				root = (CommonSignal) base.astFactory.create(operatorToken);
				base.astFactory.makeASTRoot(_AST_in, root);
				match(Ampersand);
				if (base.inputState.guessing == 0)
				{
					root.setText(string.Intern(Common.Lines.StringDecoder.Decode("", 416550115)));
					root.setType(NodeTypeImport);
				}

				ParseStatement3();
				if (base.inputState.guessing == 0)
				{
					base.astFactory.addASTChild(_AST_in, base.returnAST);
				}

				CommonSignal openNode = (CommonSignal) base.astFactory.create(LT(1));
				base.astFactory.addASTChild(_AST_in, openNode);
				match(TokenType53);

				if (ArgumentStartSet.member(LA(1)))
				{
					ParseSignalFactor();
					if (base.inputState.guessing == 0)
					{
						base.astFactory.addASTChild(_AST_in, base.returnAST);
					}
				}
				else if (LA(1) != TokenType54)
				{
					throw new NestedErrorException(LT(1), getFilename());
				}

				CommonSignal argumentNode = (CommonSignal) base.astFactory.create(LT(1));
				base.astFactory.addASTChild(_AST_in, argumentNode);
				match(TokenType54);

				// Unlike the sibling rules, the separator is required here, and its absence goes
				// to error recovery.
				CommonSignal separatorNode = (CommonSignal) base.astFactory.create(LT(1));
				base.astFactory.addASTChild(_AST_in, separatorNode);
				match(TokenSixtyTwo);

				ParseDeclaration2();
				if (base.inputState.guessing == 0)
				{
					base.astFactory.addASTChild(_AST_in, base.returnAST);
				}

				ParseOperand();
				if (base.inputState.guessing == 0)
				{
					base.astFactory.addASTChild(_AST_in, base.returnAST);
				}
				result = (CommonSignal) _AST_in.root;
			}
			catch (RecognitionError local_ex)
			{
				if (base.inputState.guessing == 0)
				{
					this.reportException(local_ex);
					this.consume();
					this.consumeUntil(RecoverFollowSet);
				}
				else
				{
					throw;
				}
			}
			base.returnAST = result;
		}
		finally
		{
			this.traceOut(string.Intern(Common.Lines.StringDecoder.Decode("", 2064681125)));
		}
	}

	/// <summary>
	/// Modifier subtrees are followed directly by TokenPipe2 as the root, typed NodeTypeField. An
	/// optional TokenSixtyTwo leads straight into ParseDeclaration2, with no import-directive
	/// predicate.
	/// </summary>
	public void ParseDeclarator3()
	{
		MethodDefine1.Null();
		TreeBuilder _AST_in;
		CommonSignal result;
		CommonSignal modifiers;
		Token operatorToken;
		CommonSignal root;
		long profCounter = Profile.OnEntry(1163);
		this.traceIn(string.Intern(Common.Lines.StringDecoder.Decode("", 706257913)));
		try
		{
			base.returnAST = null;
			_AST_in = new TreeBuilder();
			result = null;
			modifiers = null;
			operatorToken = null;
			root = null;
			try
			{
				while (LA(1) >= Limit && LA(1) <= TokenQuestion2)
				{
					ParseModifiers();
					if (base.inputState.guessing == 0)
					{
						modifiers = (CommonSignal) base.returnAST;
						base.astFactory.addASTChild(_AST_in, base.returnAST);
						modifiers.setType(NodeTypeBlock);
					}
				}

				operatorToken = LT(1);
				root = (CommonSignal) base.astFactory.create(operatorToken);
				base.astFactory.makeASTRoot(_AST_in, root);
				match(TokenPipe2);
				if (base.inputState.guessing == 0)
				{
					root.setText(string.Intern(Common.Lines.StringDecoder.Decode("", 894636178)));
					root.setType(NodeTypeField);
				}

				ParseStatement3();
				if (base.inputState.guessing == 0)
				{
					base.astFactory.addASTChild(_AST_in, base.returnAST);
				}

				CommonSignal openNode = (CommonSignal) base.astFactory.create(LT(1));
				base.astFactory.addASTChild(_AST_in, openNode);
				match(TokenType53);

				if (ArgumentStartSet.member(LA(1)))
				{
					ParseSignalFactor();
					if (base.inputState.guessing == 0)
					{
						base.astFactory.addASTChild(_AST_in, base.returnAST);
					}
				}
				else if (LA(1) != TokenType54)
				{
					throw new NestedErrorException(LT(1), getFilename());
				}

				CommonSignal argumentNode = (CommonSignal) base.astFactory.create(LT(1));
				base.astFactory.addASTChild(_AST_in, argumentNode);
				match(TokenType54);

				if (LA(1) == TokenSixtyTwo)
				{
					CommonSignal separatorNode = (CommonSignal) base.astFactory.create(LT(1));
					base.astFactory.addASTChild(_AST_in, separatorNode);
					match(TokenSixtyTwo);

					ParseDeclaration2();
					if (base.inputState.guessing == 0)
					{
						base.astFactory.addASTChild(_AST_in, base.returnAST);
					}
				}
				else if (LA(1) < TokenThirtyFour || LA(1) > TokenRangeEnd)
				{
					throw new NestedErrorException(LT(1), getFilename());
				}

				ParseOperand();
				if (base.inputState.guessing == 0)
				{
					base.astFactory.addASTChild(_AST_in, base.returnAST);
				}
				result = (CommonSignal) _AST_in.root;
			}
			catch (RecognitionError local_ex)
			{
				if (base.inputState.guessing == 0)
				{
					this.reportException(local_ex);
					this.consume();
					this.consumeUntil(RecoverFollowSet);
				}
				else
				{
					throw;
				}
			}
			base.returnAST = result;
		}
		finally
		{
			this.traceOut(string.Intern(Common.Lines.StringDecoder.Decode("", 544718287)));
		}
	}

	/// <summary>
	/// BracketStartToken and one operand come first. The method row named by nameToken is then
	/// registered, followed by zero or more body statements and one closing expression.
	/// </summary>
	public void ParseMethodDeclaration(Token nameToken)
	{
		MethodDefine1.Null();
		TreeBuilder _AST_in;
		CommonSignal result;
		CommonSignal bracketNode;
		long profCounter = Profile.OnEntry(1164);
		this.traceIn(string.Intern(Common.Lines.StringDecoder.Decode("", 1463329538)));
		try
		{
			base.returnAST = null;
			_AST_in = new TreeBuilder();
			result = null;
			try
			{
				bracketNode = null;
				bracketNode = (CommonSignal) base.astFactory.create(LT(1));
				base.astFactory.addASTChild(_AST_in, bracketNode);
				match(BracketStartToken);

				ParseOperand();
				if (base.inputState.guessing == 0)
				{
					base.astFactory.addASTChild(_AST_in, base.returnAST);
				}

				// The row is added only on a real parse, so backtracking cannot register the same
				// name twice. It is added before the body rules run, so methodSymbol is already
				// set while they parse.
				if (base.inputState.guessing == 0)
				{
					this.methodSymbol = SymbolTable.Methods.AddNewMethodRow(nameToken.getText(), true, true, false, activeScope);
				}

				// Statements are taken while the lookahead is in ExpressionFirstSet2.
				// ParseExpression then must succeed.
				while (ExpressionFirstSet2.member(LA(1)))
				{
					ParseStatementBody();
					if (base.inputState.guessing == 0)
					{
						base.astFactory.addASTChild(_AST_in, base.returnAST);
					}
				}

				ParseExpression();
				if (base.inputState.guessing == 0)
				{
					base.astFactory.addASTChild(_AST_in, base.returnAST);
				}
				result = (CommonSignal) _AST_in.root;
			}
			catch (RecognitionError local_ex)
			{
				// Recovery here skips to MemberRecoverySet2 rather than RecoverFollowSet.
				if (base.inputState.guessing != 0)
				{
					throw;
				}
				this.reportException(local_ex);
				this.consume();
				this.consumeUntil(MemberRecoverySet2);
			}
			base.returnAST = result;
		}
		finally
		{
			this.traceOut(string.Intern(Common.Lines.StringDecoder.Decode("", 1671525355)));
		}
	}

	/// <summary>
	/// Both alternatives begin with KeywordOr, so one token of lookahead cannot pick between them,
	/// and two predicates are tried in order. For example, with KeywordOr followed by TokenType53,
	/// the first predicate runs a full ParseOperand. If that fails, the second matches and
	/// ParseSwitchCase is taken.
	/// </summary>
	public void ParseMemberAccess(Token nameToken)
	{
		MethodDefine1.Null();
		TreeBuilder _AST_in;
		CommonSignal result;
		bool synPredMatched;
		int marker;
		bool altMatched;
		int altMarker;
		long profCounter = Profile.OnEntry(1165);
		this.traceIn(string.Intern(Common.Lines.StringDecoder.Decode("", 1905381215)));
		try
		{
			base.returnAST = null;
			_AST_in = new TreeBuilder();
			result = null;
			try
			{
				synPredMatched = false;
				if (LA(1) == KeywordOr)
				{
					// Inside this predicate, ParseOperand sees guessing above zero, so it builds
					// nothing and rethrows its errors, which set synPredMatched to false here.
					marker = mark();
					synPredMatched = true;
					base.inputState.guessing++;
					try
					{
						match(KeywordOr);
						ParseOperand();
					}
					catch (RecognitionError)
					{
						synPredMatched = false;
					}
					rewind(marker);
					base.inputState.guessing--;
				}

				if (synPredMatched)
				{
					// This alternative registers its method row with flags that differ from
					// ParseMethodDeclaration's, and only on a real parse.
					if (base.inputState.guessing == 0)
					{
						methodSymbol = SymbolTable.Methods.AddNewMethodRow(nameToken.getText(), true, false, true, activeScope);
					}
					ParseGuardedStatement();
					if (base.inputState.guessing == 0)
					{
						base.astFactory.addASTChild(_AST_in, base.returnAST);
					}
					result = (CommonSignal) _AST_in.root;
				}
				else
				{
					// The second predicate checks only the two tokens KeywordOr and TokenType53
					// and does not parse further.
					altMatched = false;
					if (LA(1) == KeywordOr)
					{
						altMarker = mark();
						altMatched = true;
						base.inputState.guessing++;
						try
						{
							match(KeywordOr);
							match(TokenType53);
						}
						catch (RecognitionError)
						{
							altMatched = false;
						}
						rewind(altMarker);
						base.inputState.guessing--;
					}

					// If neither predicate holds, no alternative applies, and the error names the
					// current token.
					if (!altMatched)
					{
						throw new NestedErrorException(LT(1), getFilename());
					}
					ParseSwitchCase();
					if (base.inputState.guessing == 0)
					{
						base.astFactory.addASTChild(_AST_in, base.returnAST);
					}
					result = (CommonSignal) _AST_in.root;
				}
			}
			catch (RecognitionError local_ex)
			{
				// Speculative callers need the failure itself, so it is rethrown instead of
				// recovered.
				if (base.inputState.guessing != 0)
				{
					throw;
				}
				this.reportException(local_ex);
				this.consume();
				this.consumeUntil(MemberRecoverySet2);
			}
			base.returnAST = result;
		}
		finally
		{
			this.traceOut(string.Intern(Common.Lines.StringDecoder.Decode("", 1614271289)));
		}
	}
}
