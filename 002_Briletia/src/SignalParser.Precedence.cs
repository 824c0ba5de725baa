public partial class SignalParser : Common.ParserBase
{
	/// <summary>
	/// Parses one ParseStatementList operand, then any number of further operands, each preceded by
	/// a ListSeparatorToken. The finished tree is left in base.returnAST for the caller rather than
	/// returned. Each operand method in this chain is called by the one above it, so the deeper a
	/// method sits, the more tightly its operator binds.
	/// </summary>
	public void ParseProgram4()
	{	Common.TreeBuilder currentAst;
		Common.CommonSignal result, operatorNode;
		// traceIn here and traceOut in the finally block bracket the rule, so the pair stays
		// matched even when an exception leaves the method.
		base.traceIn(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 23253763)));
		try
		{	base.returnAST = null;
			currentAst = new Common.TreeBuilder();
			result = null;
			try
			{	ParseStatementList();
				// While inputState.guessing is nonzero the parser is only testing whether the
				// input fits, so the operand's tree is not attached to currentAst.
				if (base.inputState.guessing == 0)
				{	base.astFactory.addASTChild(currentAst, base.returnAST);
				}
				// The loop groups operators to the left. For "a S b S c", with S the
				// ListSeparatorToken, the first pass roots S over a and adds b, giving (S a b).
				// The second pass roots another S over that whole tree and adds c, giving (S (S a
				// b) c).
				while (base.LA(1) == ListSeparatorToken)
				{	try
					{	operatorNode = null;
						// The node is created from LT(1) before match consumes that token.
						// makeASTRoot then places it above the tree built so far, so the earlier
						// operands end up beneath the operator.
						operatorNode = (Common.CommonSignal)base.astFactory.create(base.LT(1));
						base.astFactory.makeASTRoot(currentAst, operatorNode);
						base.match(ListSeparatorToken);
						ParseStatementList();
						if (base.inputState.guessing == 0)
						{	base.astFactory.addASTChild(currentAst, base.returnAST);
						}
					}
					catch (Common.RecognitionError error)
					{	if (base.inputState.guessing != 0)
							throw;
						// Outside guessing, an error inside one repetition is reported and the
						// loop re-tests LA(1). Parsing goes on, and whatever tree was collected is
						// still returned.
						base.reportError(error.Message);
					}
				}
				// With no separator in the input, the loop body never runs and the root is simply
				// the first operand's tree.
				result = (Common.CommonSignal)currentAst.root;
			}
			catch (Common.RecognitionError error)
			{	if (base.inputState.guessing != 0)
					throw;
				// Recovery for an error that reaches this outer catch: it is reported, the current
				// token is skipped, and tokens are discarded until one in FollowSetFk is reached.
				// result stays null on this path, so the caller receives a null tree.
				reportException(error);
				base.consume();
				base.consumeUntil(FollowSetFk);
			}
			// Set on both the success and recovery paths, because callers read the outcome from
			// base.returnAST and not from a return value.
			base.returnAST = result;
		}
		finally
		{	base.traceOut(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 283767058)));
		}
	}

	/// <summary>
	/// Works like ParseProgram4, one level down: ParseAlternatives operands are separated by token
	/// type 157 and grouped left to right. For "a S b 157 c", ParseProgram4 therefore yields (S a
	/// (157 b c)), so 157 binds more tightly than ListSeparatorToken.
	/// </summary>
	public void ParseStatementList()
	{	Common.TreeBuilder currentAst;
		Common.CommonSignal result, operatorNode;
		base.traceIn(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 222446956)));
		try
		{	base.returnAST = null;
			currentAst = new Common.TreeBuilder();
			result = null;
			try
			{	ParseAlternatives();
				// The first operand is attached only outside guessing. During a guess, currentAst
				// stays empty and result ends up as its empty root.
				if (base.inputState.guessing == 0)
				{	base.astFactory.addASTChild(currentAst, base.returnAST);
				}
				// Each 157 that follows an operand starts another round. Input with no 157 leaves
				// only the single ParseAlternatives tree.
				while (base.LA(1) == 157)
				{	try
					{	operatorNode = null;
						operatorNode = (Common.CommonSignal)base.astFactory.create(base.LT(1));
						base.astFactory.makeASTRoot(currentAst, operatorNode);
						base.match(157);
						ParseAlternatives();
						if (base.inputState.guessing == 0)
						{	base.astFactory.addASTChild(currentAst, base.returnAST);
						}
					}
					catch (Common.RecognitionError error)
					{	if (base.inputState.guessing != 0)
							throw;
						base.reportError(error.Message);
					}
				}
				result = (Common.CommonSignal)currentAst.root;
			}
			catch (Common.RecognitionError error)
			{	if (base.inputState.guessing != 0)
					throw;
				reportException(error);
				base.consume();
				// The skipped tokens are lost to every rule, so after an error the statement list
				// in progress is cut short at the next FollowSetFk token.
				base.consumeUntil(FollowSetFk);
			}
			base.returnAST = result;
		}
		finally
		{	base.traceOut(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 337202480)));
		}
	}

	/// <summary>
	/// Unlike the loops above, takes at most one token-158 operator. "a 158 b" yields (158 a b). In
	/// "a 158 b 158 c", the second 158 is not consumed here and is left for the callers' lookahead.
	/// </summary>
	public void ParseAlternatives()
	{	Common.TreeBuilder currentAst;
		Common.CommonSignal result, operatorNode;
		base.traceIn(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 471613842)));
		try
		{	base.returnAST = null;
			currentAst = new Common.TreeBuilder();
			result = null;
			try
			{	ParseSequence7();
				if (base.inputState.guessing == 0)
				{	base.astFactory.addASTChild(currentAst, base.returnAST);
				}
				// When no 158 follows, the next token must belong to FollowSetFk. Any other token
				// raises NestedErrorException rather than quietly ending the rule.
				if (base.LA(1) == 158)
				{	try
					{	operatorNode = null;
						operatorNode = (Common.CommonSignal)base.astFactory.create(base.LT(1));
						base.astFactory.makeASTRoot(currentAst, operatorNode);
						base.match(158);
						ParseSequence7();
						if (base.inputState.guessing == 0)
						{	base.astFactory.addASTChild(currentAst, base.returnAST);
						}
					}
					catch (Common.RecognitionError error)
					{	if (base.inputState.guessing != 0)
							throw;
						// Errors inside the operator branch are reported by message only, while
						// errors reaching the outer catch go through reportException. In guessing
						// mode, both are rethrown so that the enclosing guess fails.
						base.reportError(error.Message);
					}
				}
				else if (!FollowSetFk.member(base.LA(1)))
				{	throw new Common.NestedErrorException(base.LT(1), base.getFilename());
				}
				// If the operator branch reported an error, the root still holds whatever the
				// operator node and the operands managed to attach.
				result = (Common.CommonSignal)currentAst.root;
			}
			catch (Common.RecognitionError error)
			{	if (base.inputState.guessing != 0)
					throw;
				reportException(error);
				base.consume();
				base.consumeUntil(FollowSetFk);
			}
			base.returnAST = result;
		}
		finally
		{	base.traceOut(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 904097673)));
		}
	}

	/// <summary>
	/// Follows the optional single-operator form, with token 159 between ParseConditional3
	/// operands. "a 159 b" becomes (159 a b), and a lone operand passes through as its own tree.
	/// </summary>
	public void ParseSequence7()
	{	Common.TreeBuilder currentAst;
		Common.CommonSignal result, operatorNode;
		base.traceIn(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 915365116)));
		try
		{	base.returnAST = null;
			currentAst = new Common.TreeBuilder();
			result = null;
			try
			{	ParseConditional3();
				if (base.inputState.guessing == 0)
				{	base.astFactory.addASTChild(currentAst, base.returnAST);
				}
				// The FollowSetFk test in the else branch catches a stray token directly after the
				// first operand. A token after the second operand is not checked here.
				if (base.LA(1) == 159)
				{	try
					{	operatorNode = null;
						operatorNode = (Common.CommonSignal)base.astFactory.create(base.LT(1));
						base.astFactory.makeASTRoot(currentAst, operatorNode);
						base.match(159);
						ParseConditional3();
						if (base.inputState.guessing == 0)
						{	base.astFactory.addASTChild(currentAst, base.returnAST);
						}
					}
					catch (Common.RecognitionError error)
					{	if (base.inputState.guessing != 0)
							throw;
						base.reportError(error.Message);
					}
				}
				else if (!FollowSetFk.member(base.LA(1)))
				{	throw new Common.NestedErrorException(base.LT(1), base.getFilename());
				}
				// The result is read after either branch, so a rule that matched only its first
				// operand still returns that operand's tree.
				result = (Common.CommonSignal)currentAst.root;
			}
			catch (Common.RecognitionError error)
			{	if (base.inputState.guessing != 0)
					throw;
				reportException(error);
				base.consume();
				base.consumeUntil(FollowSetFk);
			}
			base.returnAST = result;
		}
		finally
		{	base.traceOut(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 852454727)));
		}
	}

	/// <summary>
	/// Takes one optional ComparisonOperatorToken between two ParseLogicalOr operands. In "a C b C
	/// c", with C that token, only the first C is consumed here, giving (C a b) with "C c" left to
	/// the callers.
	/// </summary>
	public void ParseConditional3()
	{	Common.TreeBuilder currentAst;
		Common.CommonSignal result, operatorNode;
		base.traceIn(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1418378075)));
		try
		{	base.returnAST = null;
			currentAst = new Common.TreeBuilder();
			result = null;
			try
			{	ParseLogicalOr();
				if (base.inputState.guessing == 0)
				{	base.astFactory.addASTChild(currentAst, base.returnAST);
				}
				// The operator branch and the FollowSetFk check exclude each other: either the
				// operator is consumed, or the lookahead must already be a legal follower.
				if (base.LA(1) == ComparisonOperatorToken)
				{	try
					{	operatorNode = null;
						operatorNode = (Common.CommonSignal)base.astFactory.create(base.LT(1));
						base.astFactory.makeASTRoot(currentAst, operatorNode);
						base.match(ComparisonOperatorToken);
						ParseLogicalOr();
						if (base.inputState.guessing == 0)
						{	base.astFactory.addASTChild(currentAst, base.returnAST);
						}
					}
					catch (Common.RecognitionError error)
					{	if (base.inputState.guessing != 0)
							throw;
						base.reportError(error.Message);
					}
				}
				else if (!FollowSetFk.member(base.LA(1)))
				{	throw new Common.NestedErrorException(base.LT(1), base.getFilename());
				}
				// Because ParseLogicalOr parses each side, "a C b 161 c" yields (C a (161 b c)),
				// so token 161 binds more tightly than ComparisonOperatorToken.
				result = (Common.CommonSignal)currentAst.root;
			}
			catch (Common.RecognitionError error)
			{	if (base.inputState.guessing != 0)
					throw;
				reportException(error);
				base.consume();
				base.consumeUntil(FollowSetFk);
			}
			base.returnAST = result;
		}
		finally
		{	base.traceOut(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1596886170)));
		}
	}

	/// <summary>
	/// Takes an optional single token-161 operator between ParseLogicalAnd operands, in the same
	/// shape as the three rules above it.
	/// </summary>
	public void ParseLogicalOr()
	{	Common.TreeBuilder currentAst;
		Common.CommonSignal result, operatorNode;
		base.traceIn(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1544159530)));
		try
		{	base.returnAST = null;
			currentAst = new Common.TreeBuilder();
			result = null;
			try
			{	ParseLogicalAnd();
				if (base.inputState.guessing == 0)
				{	base.astFactory.addASTChild(currentAst, base.returnAST);
				}
				// Only one 161 is taken. A second 161 right after the right operand is not checked
				// here; it returns to ParseConditional3, which tests it against
				// ComparisonOperatorToken and FollowSetFk.
				if (base.LA(1) == 161)
				{	try
					{	operatorNode = null;
						operatorNode = (Common.CommonSignal)base.astFactory.create(base.LT(1));
						base.astFactory.makeASTRoot(currentAst, operatorNode);
						base.match(161);
						ParseLogicalAnd();
						if (base.inputState.guessing == 0)
						{	base.astFactory.addASTChild(currentAst, base.returnAST);
						}
					}
					catch (Common.RecognitionError error)
					{	if (base.inputState.guessing != 0)
							throw;
						base.reportError(error.Message);
					}
				}
				else if (!FollowSetFk.member(base.LA(1)))
				{	throw new Common.NestedErrorException(base.LT(1), base.getFilename());
				}
				result = (Common.CommonSignal)currentAst.root;
			}
			catch (Common.RecognitionError error)
			{	if (base.inputState.guessing != 0)
					throw;
				reportException(error);
				base.consume();
				base.consumeUntil(FollowSetFk);
			}
			base.returnAST = result;
		}
		finally
		{	base.traceOut(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 465734933)));
		}
	}

	/// <summary>
	/// Mixes both forms: it validates the token after the first operand up front, then loops over
	/// TokenHyphen operators. "a H b H c", with H being TokenHyphen, yields (H (H a b) c).
	/// </summary>
	public void ParseLogicalAnd()
	{	Common.TreeBuilder currentAst;
		Common.CommonSignal result, operatorNode;
		base.traceIn(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 839564788)));
		try
		{	base.returnAST = null;
			currentAst = new Common.TreeBuilder();
			result = null;
			try
			{	ParseEquality();
				if (base.inputState.guessing == 0)
				{	base.astFactory.addASTChild(currentAst, base.returnAST);
				}
				// This check runs once, before the loop. A first operand followed by neither
				// TokenHyphen nor a FollowSetFk token raises NestedErrorException. Tokens after
				// later operands are not checked by this rule.
				if (base.LA(1) != TokenHyphen && !FollowSetFk.member(base.LA(1)))
				{	throw new Common.NestedErrorException(base.LT(1), base.getFilename());
				}
				while (base.LA(1) == TokenHyphen)
				{	try
					{	operatorNode = null;
						operatorNode = (Common.CommonSignal)base.astFactory.create(base.LT(1));
						base.astFactory.makeASTRoot(currentAst, operatorNode);
						base.match(TokenHyphen);
						ParseEquality();
						if (base.inputState.guessing == 0)
						{	base.astFactory.addASTChild(currentAst, base.returnAST);
						}
					}
					catch (Common.RecognitionError error)
					{	if (base.inputState.guessing != 0)
							throw;
						base.reportError(error.Message);
					}
				}
				// An error raised by the check above is thrown before the loop, so it does not go
				// through the loop's own catch.
				result = (Common.CommonSignal)currentAst.root;
			}
			catch (Common.RecognitionError error)
			{	if (base.inputState.guessing != 0)
					throw;
				reportException(error);
				base.consume();
				base.consumeUntil(FollowSetFk);
			}
			base.returnAST = result;
		}
		finally
		{	base.traceOut(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 2059416036)));
		}
	}

	/// <summary>
	/// Repeats token-4 operators between ParseRelational operands, grouped left to right. There is
	/// no follow-set check, so any other token simply ends the rule.
	/// </summary>
	public void ParseEquality()
	{	Common.TreeBuilder currentAst;
		Common.CommonSignal result, operatorNode;
		base.traceIn(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 499226111)));
		try
		{	base.returnAST = null;
			currentAst = new Common.TreeBuilder();
			result = null;
			try
			{	ParseRelational();
				if (base.inputState.guessing == 0)
				{	base.astFactory.addASTChild(currentAst, base.returnAST);
				}
				// For a lone operand, the loop never runs and ParseRelational's tree is returned
				// unchanged.
				while (base.LA(1) == 4)
				{	try
					{	operatorNode = null;
						operatorNode = (Common.CommonSignal)base.astFactory.create(base.LT(1));
						base.astFactory.makeASTRoot(currentAst, operatorNode);
						base.match(4);
						ParseRelational();
						if (base.inputState.guessing == 0)
						{	base.astFactory.addASTChild(currentAst, base.returnAST);
						}
					}
					catch (Common.RecognitionError error)
					{	if (base.inputState.guessing != 0)
							throw;
						base.reportError(error.Message);
					}
				}
				// Each iteration re-roots the tree, so after n token-4 operators the returned root
				// is the last one matched, with n levels of nesting down its left side.
				result = (Common.CommonSignal)currentAst.root;
			}
			catch (Common.RecognitionError error)
			{	if (base.inputState.guessing != 0)
					throw;
				reportException(error);
				base.consume();
				base.consumeUntil(FollowSetFk);
			}
			base.returnAST = result;
		}
		finally
		{	base.traceOut(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1178674987)));
		}
	}

	/// <summary>
	/// Repeats KeywordSignal operators between ParseAdditive operands, in the same left-grouping
	/// loop form as ParseEquality.
	/// </summary>
	public void ParseRelational()
	{	Common.TreeBuilder currentAst;
		Common.CommonSignal result, operatorNode;
		base.traceIn(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 167801239)));
		try
		{	base.returnAST = null;
			currentAst = new Common.TreeBuilder();
			result = null;
			try
			{	ParseAdditive();
				if (base.inputState.guessing == 0)
				{	base.astFactory.addASTChild(currentAst, base.returnAST);
				}
				// For "x K y K z", with K being KeywordSignal, the result is (K (K x y) z).
				while (base.LA(1) == KeywordSignal)
				{	try
					{	operatorNode = null;
						operatorNode = (Common.CommonSignal)base.astFactory.create(base.LT(1));
						base.astFactory.makeASTRoot(currentAst, operatorNode);
						base.match(KeywordSignal);
						ParseAdditive();
						if (base.inputState.guessing == 0)
						{	base.astFactory.addASTChild(currentAst, base.returnAST);
						}
					}
					catch (Common.RecognitionError error)
					{	if (base.inputState.guessing != 0)
							throw;
						base.reportError(error.Message);
					}
				}
				result = (Common.CommonSignal)currentAst.root;
			}
			catch (Common.RecognitionError error)
			{	if (base.inputState.guessing != 0)
					throw;
				reportException(error);
				base.consume();
				base.consumeUntil(FollowSetFk);
			}
			base.returnAST = result;
		}
		finally
		{	base.traceOut(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 973230149)));
		}
	}

	/// <summary>
	/// Repeats KeywordAlias operators between ParseMultiplicative operands. Because this rule calls
	/// ParseMultiplicative for each side, KeywordAlias binds more loosely than
	/// AdditiveOperatorToken.
	/// </summary>
	public void ParseAdditive()
	{	Common.TreeBuilder currentAst;
		Common.CommonSignal result, operatorNode;
		base.traceIn(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1413190848)));
		try
		{	base.returnAST = null;
			currentAst = new Common.TreeBuilder();
			result = null;
			try
			{	ParseMultiplicative();
				if (base.inputState.guessing == 0)
				{	base.astFactory.addASTChild(currentAst, base.returnAST);
				}
				// Only KeywordAlias extends the loop. Any other token returns control to
				// ParseRelational, which tests it against KeywordSignal.
				while (base.LA(1) == KeywordAlias)
				{	try
					{	operatorNode = null;
						operatorNode = (Common.CommonSignal)base.astFactory.create(base.LT(1));
						base.astFactory.makeASTRoot(currentAst, operatorNode);
						base.match(KeywordAlias);
						ParseMultiplicative();
						if (base.inputState.guessing == 0)
						{	base.astFactory.addASTChild(currentAst, base.returnAST);
						}
					}
					catch (Common.RecognitionError error)
					{	if (base.inputState.guessing != 0)
							throw;
						base.reportError(error.Message);
					}
				}
				result = (Common.CommonSignal)currentAst.root;
			}
			catch (Common.RecognitionError error)
			{	if (base.inputState.guessing != 0)
					throw;
				reportException(error);
				base.consume();
				base.consumeUntil(FollowSetFk);
			}
			base.returnAST = result;
		}
		finally
		{	base.traceOut(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 97806629)));
		}
	}

	/// <summary>
	/// Repeats AdditiveOperatorToken operators between ParseUnary4 operands. Grouping comes from
	/// this rule's position in the chain, so "a K b A c", with K being KeywordAlias and A that
	/// token, gives (K a (A b c)).
	/// </summary>
	public void ParseMultiplicative()
	{	Common.TreeBuilder currentAst;
		Common.CommonSignal result, operatorNode;
		base.traceIn(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1260935584)));
		try
		{	base.returnAST = null;
			currentAst = new Common.TreeBuilder();
			result = null;
			try
			{	ParseUnary4();
				if (base.inputState.guessing == 0)
				{	base.astFactory.addASTChild(currentAst, base.returnAST);
				}
				// Each AdditiveOperatorToken here needs a ParseUnary4 operand after it; if that
				// operand fails outside guessing, the error is reported and the loop goes on.
				while (base.LA(1) == AdditiveOperatorToken)
				{	try
					{	operatorNode = null;
						operatorNode = (Common.CommonSignal)base.astFactory.create(base.LT(1));
						base.astFactory.makeASTRoot(currentAst, operatorNode);
						base.match(AdditiveOperatorToken);
						ParseUnary4();
						if (base.inputState.guessing == 0)
						{	base.astFactory.addASTChild(currentAst, base.returnAST);
						}
					}
					catch (Common.RecognitionError error)
					{	if (base.inputState.guessing != 0)
							throw;
						base.reportError(error.Message);
					}
				}
				result = (Common.CommonSignal)currentAst.root;
			}
			catch (Common.RecognitionError error)
			{	if (base.inputState.guessing != 0)
					throw;
				reportException(error);
				base.consume();
				base.consumeUntil(FollowSetFk);
			}
			base.returnAST = result;
		}
		finally
		{	base.traceOut(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1650903667)));
		}
	}

	/// <summary>
	/// Takes a ParsePostfix operand followed by any number of KeywordDefine-and-operand pairs. Each
	/// KeywordDefine node gets the tree so far as one child and the next operand as the other, so
	/// "a D b" gives (D a b).
	/// </summary>
	public void ParseUnary4()
	{	Common.TreeBuilder currentAst;
		Common.CommonSignal result, operatorNode;
		base.traceIn(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1028904684)));
		try
		{	base.returnAST = null;
			currentAst = new Common.TreeBuilder();
			result = null;
			try
			{	ParsePostfix();
				if (base.inputState.guessing == 0)
				{	base.astFactory.addASTChild(currentAst, base.returnAST);
				}
				// KeywordDefine is tested only after a complete operand, so a leading
				// KeywordDefine must be handled, if at all, below ParsePostfix.
				while (base.LA(1) == KeywordDefine)
				{	try
					{	operatorNode = null;
						operatorNode = (Common.CommonSignal)base.astFactory.create(base.LT(1));
						base.astFactory.makeASTRoot(currentAst, operatorNode);
						base.match(KeywordDefine);
						ParsePostfix();
						if (base.inputState.guessing == 0)
						{	base.astFactory.addASTChild(currentAst, base.returnAST);
						}
					}
					catch (Common.RecognitionError error)
					{	if (base.inputState.guessing != 0)
							throw;
						base.reportError(error.Message);
					}
				}
				result = (Common.CommonSignal)currentAst.root;
			}
			catch (Common.RecognitionError error)
			{	if (base.inputState.guessing != 0)
					throw;
				reportException(error);
				base.consume();
				base.consumeUntil(FollowSetFk);
			}
			base.returnAST = result;
		}
		finally
		{	base.traceOut(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 367302935)));
		}
	}

	/// <summary>
	/// Repeats LogicalOperatorToken operators between ParsePrimary5 operands, grouped left to
	/// right.
	/// </summary>
	public void ParsePostfix()
	{	Common.TreeBuilder currentAst;
		Common.CommonSignal result, operatorNode;
		base.traceIn(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 720071061)));
		try
		{	base.returnAST = null;
			currentAst = new Common.TreeBuilder();
			result = null;
			try
			{	ParsePrimary5();
				if (base.inputState.guessing == 0)
				{	base.astFactory.addASTChild(currentAst, base.returnAST);
				}
				// A LogicalOperatorToken ends up deeper in the tree than any KeywordDefine,
				// AdditiveOperatorToken or KeywordAlias around it, since those rules call this one
				// for their operands.
				while (base.LA(1) == LogicalOperatorToken)
				{	try
					{	operatorNode = null;
						operatorNode = (Common.CommonSignal)base.astFactory.create(base.LT(1));
						base.astFactory.makeASTRoot(currentAst, operatorNode);
						base.match(LogicalOperatorToken);
						ParsePrimary5();
						if (base.inputState.guessing == 0)
						{	base.astFactory.addASTChild(currentAst, base.returnAST);
						}
					}
					catch (Common.RecognitionError error)
					{	if (base.inputState.guessing != 0)
							throw;
						base.reportError(error.Message);
					}
				}
				result = (Common.CommonSignal)currentAst.root;
			}
			catch (Common.RecognitionError error)
			{	if (base.inputState.guessing != 0)
					throw;
				reportException(error);
				base.consume();
				base.consumeUntil(FollowSetFk);
			}
			base.returnAST = result;
		}
		finally
		{	base.traceOut(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1747068622)));
		}
	}

	/// <summary>
	/// Repeats token-163 operators between ParseAssignment9 operands, in the same left-grouping
	/// loop form.
	/// </summary>
	public void ParsePrimary5()
	{	Common.TreeBuilder currentAst;
		Common.CommonSignal result, operatorNode;
		base.traceIn(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 678262545)));
		try
		{	base.returnAST = null;
			currentAst = new Common.TreeBuilder();
			result = null;
			try
			{	ParseAssignment9();
				if (base.inputState.guessing == 0)
				{	base.astFactory.addASTChild(currentAst, base.returnAST);
				}
				// Since ParseAssignment9 consumes every AssignmentOperatorToken inside an operand
				// first, in "a 163 b A c", with A being AssignmentOperatorToken, the operator A
				// groups b and c before 163 sees them.
				while (base.LA(1) == 163)
				{	try
					{	operatorNode = null;
						operatorNode = (Common.CommonSignal)base.astFactory.create(base.LT(1));
						base.astFactory.makeASTRoot(currentAst, operatorNode);
						base.match(163);
						ParseAssignment9();
						if (base.inputState.guessing == 0)
						{	base.astFactory.addASTChild(currentAst, base.returnAST);
						}
					}
					catch (Common.RecognitionError error)
					{	if (base.inputState.guessing != 0)
							throw;
						base.reportError(error.Message);
					}
				}
				result = (Common.CommonSignal)currentAst.root;
			}
			catch (Common.RecognitionError error)
			{	if (base.inputState.guessing != 0)
					throw;
				reportException(error);
				base.consume();
				base.consumeUntil(FollowSetFk);
			}
			base.returnAST = result;
		}
		finally
		{	base.traceOut(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 844607437)));
		}
	}

	/// <summary>
	/// The tightest operator level here: AssignmentOperatorToken between ParseSignal operands. The
	/// loop groups to the left, so "x A y A z" becomes (A (A x y) z), not (A x (A y z)).
	/// </summary>
	public void ParseAssignment9()
	{	Common.TreeBuilder currentAst;
		Common.CommonSignal result, operatorNode;
		base.traceIn(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1774837118)));
		try
		{	base.returnAST = null;
			currentAst = new Common.TreeBuilder();
			result = null;
			try
			{	ParseSignal();
				if (base.inputState.guessing == 0)
				{	base.astFactory.addASTChild(currentAst, base.returnAST);
				}
				while (base.LA(1) == AssignmentOperatorToken)
				{	try
					{	operatorNode = null;
						operatorNode = (Common.CommonSignal)base.astFactory.create(base.LT(1));
						base.astFactory.makeASTRoot(currentAst, operatorNode);
						// The node was created from this same token one line earlier, while LT(1)
						// still pointed at it; match then moves past it.
						base.match(AssignmentOperatorToken);
						ParseSignal();
						if (base.inputState.guessing == 0)
						{	base.astFactory.addASTChild(currentAst, base.returnAST);
						}
					}
					catch (Common.RecognitionError error)
					{	if (base.inputState.guessing != 0)
							throw;
						base.reportError(error.Message);
					}
				}
				// Every rule above receives its operand trees through this same returnAST handoff,
				// so the tree from ParseSignal flows up the chain one level per call.
				result = (Common.CommonSignal)currentAst.root;
			}
			catch (Common.RecognitionError error)
			{	if (base.inputState.guessing != 0)
					throw;
				reportException(error);
				base.consume();
				base.consumeUntil(FollowSetFk);
			}
			base.returnAST = result;
		}
		finally
		{	base.traceOut(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 2124179078)));
		}
	}
}
