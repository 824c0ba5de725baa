public partial class SignalParser : Common.ParserBase
{
	public void ParseAssignments()
	{
		XenoCode.Profiling.MethodDefine1.Null();
		Common.TreeBuilder currentTree;
		Common.CommonSignal result;
		XenoCode.User.Profile.Profile.OnEntry(1307);
		base.traceIn(string.Intern(Common.Lines.StringDecoder.Decode("", 1499368286)));
		try
		{
			// ReturnTree is cleared first, and result stays null until the alternative completes.
			// After error recovery the caller therefore finds null in ReturnTree rather than a
			// stale tree from an earlier rule.
			base.ReturnTree = null;
			currentTree = new Common.TreeBuilder();
			result = null;
			try
			{
				// One token of lookahead picks the alternative. Every branch appends its nodes to
				// currentTree, whose Root becomes this rule's ReturnTree. A sub-rule's tree is
				// added only when Guessing is 0, because during a speculative parse no tree is
				// kept.
				int lookahead = base.LA(1);
				switch (lookahead)
				{
				case TokenType32:
					// This inner try reports a mismatch on TokenType32 and lets the method go on
					// to build a result. The outer recovery at the end of the method is not used
					// for this case. While guessing, the error is rethrown so that the speculative
					// caller sees the failure.
					try
					{
						Common.Token markerToken = base.LT(1);
						Common.CommonSignal markerNode = (Common.CommonSignal)base.Adaptor.Create(markerToken);
						base.Adaptor.AddChild(currentTree, markerNode);
						base.match(TokenType32);
					}
					catch (Common.RecognitionError error)
					{
						if (base.State.Guessing != 0)
						{
							throw;
						}
						ReportError(error);
					}
					break;
				case Slash:
				case Hash:
				case ThrowKeyword:
				case ClassKeyword:
				case NewKeyword:
				case DoKeyword:
				case EndKeyword:
				case TypeKeyword:
				case ImportKeyword:
					// ParseExpression7 matches the token itself, so nothing is consumed here. Its
					// case list must stay in step with the cases above.
					ParseExpression7();
					if (base.State.Guessing == 0)
					{
						base.Adaptor.AddChild(currentTree, base.ReturnTree);
					}
					break;
				case BreakKeyword:
				case LetKeyword:
				case PrintKeyword:
					{
						Common.CommonSignal keywordNode = (Common.CommonSignal)base.Adaptor.Create(base.LT(1));
						base.Adaptor.AddChild(currentTree, keywordNode);
						// Matching on lookahead works for all three keywords, because it holds the
						// type that chose this case.
						base.match(lookahead);
						break;
					}
				// This branch handles a bracketed run that opens with TokenType53 and closes with
				// TokenType54. Inside, groups and statements alternate, split by TokenType56. For
				// example, 53 G 56 S 54 stops at the break after S, while 53 G 56 S G 56 S 54
				// loops twice.
				case TokenType53:
					{
						Common.CommonSignal openNode = (Common.CommonSignal)base.Adaptor.Create(base.LT(1));
						base.Adaptor.AddChild(currentTree, openNode);
						base.match(TokenType53);
						ParseGroupByClause();
						if (base.State.Guessing == 0)
						{
							base.Adaptor.AddChild(currentTree, base.ReturnTree);
						}
						while (base.LA(1) == TokenType56)
						{
							Common.CommonSignal separatorNode = (Common.CommonSignal)base.Adaptor.Create(base.LT(1));
							base.Adaptor.AddChild(currentTree, separatorNode);
							base.match(TokenType56);
							if (base.State.Guessing == 0)
							{
								// The text is appended to the shared accumulatedText field.
								// ParseSelectorChain clears that field at each of its separators
								// and reads it afterwards.
								accumulatedText += string.Intern(Common.Lines.StringDecoder.Decode("", 73448674));
							}
							ParseStatement3();
							if (base.State.Guessing == 0)
							{
								base.Adaptor.AddChild(currentTree, base.ReturnTree);
							}
							// A close token right after the statement ends the loop before another
							// group is required. This makes the trailing group optional.
							if (base.LA(1) == TokenType54)
							{
								break;
							}
							ParseGroupByClause();
							if (base.State.Guessing == 0)
							{
								base.Adaptor.AddChild(currentTree, base.ReturnTree);
							}
						}
						Common.CommonSignal closeNode = (Common.CommonSignal)base.Adaptor.Create(base.LT(1));
						base.Adaptor.AddChild(currentTree, closeNode);
						base.match(TokenType54);
						break;
					}
				default:
					throw new Common.NestedErrorException(base.LT(1), base.getFilename());
				}
				result = (Common.CommonSignal)currentTree.Root;
			}
			catch (Common.RecognitionError error)
			{
				if (base.State.Guessing != 0)
				{
					throw;
				}
				// Recovery reports the error, always drops one token, then skips tokens until one
				// in FollowSetFk. Parsing can then resume in the caller.
				ReportError(error);
				base.consume();
				base.consumeUntil(FollowSetFk);
			}
			base.ReturnTree = result;
		}
		finally
		{
			// traceOut sits in finally so it pairs with traceIn even when a guessing error is
			// rethrown.
			base.traceOut(string.Intern(Common.Lines.StringDecoder.Decode("", 1870243917)));
		}
	}

	public void ParseStatement9()
	{
		XenoCode.Profiling.MethodDefine1.Null();
		Common.CommonSignal result;
		XenoCode.User.Profile.Profile.OnEntry(1308);
		result = null;
		try
		{
			base.traceIn(string.Intern(Common.Lines.StringDecoder.Decode("", 418229856)));
			base.ReturnTree = null;
			try
			{
				Common.TreeBuilder currentTree = new Common.TreeBuilder();
				int lookahead = base.LA(1);
				// Each branch builds a flat tree: the leading token as a node, followed by the
				// trees of whatever sub-rules that branch parses.
				switch (lookahead)
				{
				case Bang:
				case IfKeyword:
				case ElseKeyword:
				case TokenLiteralNumber:
				case ForKeyword:
				case ReturnKeyword:
					{
						Common.CommonSignal keywordNode = (Common.CommonSignal)base.Adaptor.Create(base.LT(1));
						base.Adaptor.AddChild(currentTree, keywordNode);
						// Any of these six tokens is taken as a prefix, and an argument list must
						// follow it.
						base.match(lookahead);
						ParseArgumentList5();
						if (base.State.Guessing == 0)
						{
							base.Adaptor.AddChild(currentTree, base.ReturnTree);
						}
						break;
					}
				case Question:
					// ParseSelectorChain matches the Question token itself, so this case consumes
					// nothing first.
					ParseSelectorChain();
					if (base.State.Guessing == 0)
					{
						base.Adaptor.AddChild(currentTree, base.ReturnTree);
					}
					break;
				case Percent:
					{
						Common.CommonSignal percentNode = (Common.CommonSignal)base.Adaptor.Create(base.LT(1));
						base.Adaptor.AddChild(currentTree, percentNode);
						base.match(Percent);
						// After the Percent token, the argument list is parsed only if the next
						// token is TokenType53. Then zero or more TokenType56-expression pairs
						// follow, as in % 56 E 56 E.
						if (base.LA(1) == TokenType53)
						{
							ParseArgumentList5();
							if (base.State.Guessing == 0)
							{
								base.Adaptor.AddChild(currentTree, base.ReturnTree);
							}
						}
						while (base.LA(1) == TokenType56)
						{
							Common.CommonSignal separatorNode = (Common.CommonSignal)base.Adaptor.Create(base.LT(1));
							base.Adaptor.AddChild(currentTree, separatorNode);
							base.match(TokenType56);
							ParseExpression4();
							if (base.State.Guessing == 0)
							{
								base.Adaptor.AddChild(currentTree, base.ReturnTree);
							}
						}
						break;
					}
				default:
					throw new Common.NestedErrorException(base.LT(1), base.getFilename());
				}
				result = (Common.CommonSignal)currentTree.Root;
			}
			catch (Common.RecognitionError error)
			{
				if (base.State.Guessing != 0)
				{
					throw;
				}
				ReportError(error);
				base.consume();
				base.consumeUntil(FollowSetFk);
			}
			base.ReturnTree = result;
		}
		finally
		{
			base.traceOut(string.Intern(Common.Lines.StringDecoder.Decode("", 1816751850)));
		}
	}

	/// <summary>
	/// This rule parses a question-mark chain: Question, then TokenType53, then a group, then zero
	/// or more TokenType31 separators, each followed by an optional group, then TokenType54.
	/// segmentCount numbers the segments, including empty ones, so the rule can act on the third
	/// one.
	/// </summary>
	public void ParseSelectorChain()
	{
		XenoCode.Profiling.MethodDefine1.Null();
		Common.TreeBuilder currentTree;
		Common.CommonSignal result;
		int segmentCount;
		XenoCode.User.Profile.Profile.OnEntry(1309);
		base.traceIn(string.Intern(Common.Lines.StringDecoder.Decode("", 256582595)));
		try
		{
			base.ReturnTree = null;
			currentTree = new Common.TreeBuilder();
			result = null;
			segmentCount = 0;
			try
			{
				Common.CommonSignal questionNode = (Common.CommonSignal)base.Adaptor.Create(base.LT(1));
				base.Adaptor.AddChild(currentTree, questionNode);
				base.match(Question);
				Common.CommonSignal openNode = (Common.CommonSignal)base.Adaptor.Create(base.LT(1));
				base.Adaptor.AddChild(currentTree, openNode);
				base.match(TokenType53);
				ParseGroupByClause();
				if (base.State.Guessing == 0)
				{
					base.Adaptor.AddChild(currentTree, base.ReturnTree);
				}
				if (base.State.Guessing == 0)
				{
					// segmentCount is only changed outside guessing, so a speculative parse never
					// advances it.
					segmentCount++;
				}
				while (base.LA(1) == TokenType31)
				{
					Common.CommonSignal separatorNode = (Common.CommonSignal)base.Adaptor.Create(base.LT(1));
					base.Adaptor.AddChild(currentTree, separatorNode);
					base.match(TokenType31);
					if (base.State.Guessing == 0)
					{
						// Clearing accumulatedText at each separator means that, when the test
						// below runs, the field holds only text appended while the current segment
						// was parsed.
						accumulatedText = "";
						segmentCount++;
					}
					// A segment may be empty, as in ? 53 A 31 31 C 54, but only if the next token
					// is another separator or the close token. Any other token throws.
					if (OperandStartSet.member(base.LA(1)))
					{
						ParseGroupByClause();
						if (base.State.Guessing == 0)
						{
							base.Adaptor.AddChild(currentTree, base.ReturnTree);
						}
						// Trace ? 53 A 31 B 31 C 54: segmentCount is 1 after A, 2 at the first
						// separator and 3 at the second. After C is parsed, setVariableType runs
						// if that segment left accumulatedText non-empty. Later segments push the
						// count past 3 and do not trigger it.
						if (base.State.Guessing == 0 && segmentCount == 3 && accumulatedText != "")
						{
							setVariableType(GetShortName(accumulatedText), string.Intern(Common.Lines.StringDecoder.Decode("", 290958112)));
						}
					}
					else if (base.LA(1) != TokenType31 && base.LA(1) != TokenType54)
					{
						throw new Common.NestedErrorException(base.LT(1), base.getFilename());
					}
				}
				Common.CommonSignal closeNode = (Common.CommonSignal)base.Adaptor.Create(base.LT(1));
				base.Adaptor.AddChild(currentTree, closeNode);
				base.match(TokenType54);
				result = (Common.CommonSignal)currentTree.Root;
			}
			catch (Common.RecognitionError error)
			{
				if (base.State.Guessing != 0)
				{
					throw;
				}
				ReportError(error);
				base.consume();
				base.consumeUntil(FollowSetFk);
			}
			base.ReturnTree = result;
		}
		finally
		{
			base.traceOut(string.Intern(Common.Lines.StringDecoder.Decode("", 933156086)));
		}
	}

	/// <summary>
	/// The rule chooses between a delimited list and a single group by trial parsing, which lets it
	/// look past its first token.
	/// </summary>
	public void ParseOptionalBlock()
	{
		XenoCode.Profiling.MethodDefine1.Null();
		Common.TreeBuilder currentTree;
		Common.CommonSignal result;
		XenoCode.User.Profile.Profile.OnEntry(1310);
		base.traceIn(string.Intern(Common.Lines.StringDecoder.Decode("", 153635690)));
		try
		{
			base.ReturnTree = null;
			currentTree = new Common.TreeBuilder();
			result = null;
			try
			{
				bool isDelimitedList = false;
				// The trial runs only when the first token can start an argument. Otherwise the
				// group path is taken directly.
				if (ArgumentFirstSet.member(base.LA(1)))
				{
					int marker = base.mark();
					isDelimitedList = true;
					// Raising Guessing makes nested rules rethrow errors instead of recovering,
					// and skip their tree building and side effects. mark and rewind then restore
					// the input, so the trial consumes nothing.
					base.State.Guessing++;
					try
					{
						ParseStatement5();
						while (base.LA(1) == TokenType56)
						{
							base.match(TokenType56);
							ParseStatement3();
						}
						// The trial succeeds only if the statement list ends in TokenJoin. Without
						// TokenJoin, the same tokens are parsed as a group below.
						base.match(TokenJoin);
					}
					catch (Common.RecognitionError)
					{
						// The exception is swallowed here because it only answers the question the
						// trial asked. Any rule failure counts as "not a delimited list".
						isDelimitedList = false;
					}
					base.rewind(marker);
					// Rewind happens before Guessing is lowered, so the restored input is parsed
					// again in the same mode as the caller.
					base.State.Guessing--;
				}
				if (isDelimitedList)
				{
					ParseDelimitedList();
					if (base.State.Guessing == 0)
					{
						base.Adaptor.AddChild(currentTree, base.ReturnTree);
					}
				}
				else
				{
					if (!OperandStartSet.member(base.LA(1)))
					{
						throw new Common.NestedErrorException(base.LT(1), base.getFilename());
					}
					ParseGroupByClause();
					if (base.State.Guessing == 0)
					{
						base.Adaptor.AddChild(currentTree, base.ReturnTree);
					}
				}
				result = (Common.CommonSignal)currentTree.Root;
			}
			catch (Common.RecognitionError error)
			{
				if (base.State.Guessing != 0)
				{
					throw;
				}
				ReportError(error);
				base.consume();
				// Unlike its sibling rules, this one resyncs on AtomRecoverySet.
				base.consumeUntil(AtomRecoverySet);
			}
			base.ReturnTree = result;
		}
		finally
		{
			base.traceOut(string.Intern(Common.Lines.StringDecoder.Decode("", 1935664826)));
		}
	}

	public void ParseExpression7()
	{
		XenoCode.Profiling.MethodDefine1.Null();
		Common.TreeBuilder currentTree;
		Common.CommonSignal result;
		XenoCode.User.Profile.Profile.OnEntry(1311);
		base.traceIn(string.Intern(Common.Lines.StringDecoder.Decode("", 999481809)));
		try
		{
			base.ReturnTree = null;
			currentTree = new Common.TreeBuilder();
			result = null;
			try
			{
				// Each alternative is a single token. For five of them, one trailing suffix
				// character is trimmed from the node's text, and only outside guessing. The token
				// keeps its full text.
				int lookahead = base.LA(1);
				switch (lookahead)
				{
				case Slash:
					{
						Common.Token nameToken = base.LT(1);
						Common.CommonSignal nameNode = (Common.CommonSignal)base.Adaptor.Create(nameToken);
						base.Adaptor.AddChild(currentTree, nameNode);
						base.match(Slash);
						if (base.State.Guessing == 0)
						{
							string text = nameToken.GetText();
							// For example, a Slash token "name$" gives a node whose text is
							// "name". Text without the trailing '$' is left as is.
							if (text[text.Length - 1] == '$')
							{
								nameNode.setText(text.Substring(0, text.Length - 1));
							}
						}
						// Only the Slash form can be followed by TokenType56-term pairs. The other
						// forms stop after one token.
						while (base.LA(1) == TokenType56)
						{
							Common.CommonSignal separatorNode = (Common.CommonSignal)base.Adaptor.Create(base.LT(1));
							base.Adaptor.AddChild(currentTree, separatorNode);
							base.match(TokenType56);
							ParseTerm4();
							if (base.State.Guessing == 0)
							{
								base.Adaptor.AddChild(currentTree, base.ReturnTree);
							}
						}
						break;
					}
				case Hash:
					{
						Common.Token literalToken = base.LT(1);
						Common.CommonSignal literalNode = (Common.CommonSignal)base.Adaptor.Create(literalToken);
						base.Adaptor.AddChild(currentTree, literalNode);
						base.match(Hash);
						if (base.State.Guessing == 0)
						{
							string text = literalToken.GetText();
							char suffix = text[text.Length - 1];
							// For example, "10%" and "10&" both become "10", while "10" is
							// unchanged.
							if (suffix == '%' || suffix == '&')
							{
								literalNode.setText(text.Substring(0, text.Length - 1));
							}
						}
						break;
					}
				case NewKeyword:
					{
						Common.Token literalToken = base.LT(1);
						Common.CommonSignal literalNode = (Common.CommonSignal)base.Adaptor.Create(literalToken);
						base.Adaptor.AddChild(currentTree, literalNode);
						base.match(NewKeyword);
						if (base.State.Guessing == 0)
						{
							string text = literalToken.GetText();
							char suffix = text[text.Length - 1];
							// Either case of the letter suffix is trimmed, so "2.5F" and "2.5f"
							// both become "2.5".
							if (suffix == '!' || suffix == 'F' || suffix == 'f')
							{
								literalNode.setText(text.Substring(0, text.Length - 1));
							}
						}
						break;
					}
				case ClassKeyword:
					{
						Common.Token literalToken = base.LT(1);
						Common.CommonSignal literalNode = (Common.CommonSignal)base.Adaptor.Create(literalToken);
						base.Adaptor.AddChild(currentTree, literalNode);
						base.match(ClassKeyword);
						if (base.State.Guessing == 0)
						{
							string text = literalToken.GetText();
							if (text[text.Length - 1] == '&')
							{
								literalNode.setText(text.Substring(0, text.Length - 1));
							}
						}
						break;
					}
				case DoKeyword:
					{
						Common.Token literalToken = base.LT(1);
						Common.CommonSignal literalNode = (Common.CommonSignal)base.Adaptor.Create(literalToken);
						base.Adaptor.AddChild(currentTree, literalNode);
						base.match(DoKeyword);
						if (base.State.Guessing == 0)
						{
							string text = literalToken.GetText();
							char suffix = text[text.Length - 1];
							// Here '#' and either case of 'D' are trimmed, so "3d" becomes "3".
							if (suffix == '#' || suffix == 'D' || suffix == 'd')
							{
								literalNode.setText(text.Substring(0, text.Length - 1));
							}
						}
						break;
					}
				case ThrowKeyword:
				case ImportKeyword:
				case TypeKeyword:
				case EndKeyword:
					{
						Common.CommonSignal keywordNode = (Common.CommonSignal)base.Adaptor.Create(base.LT(1));
						base.Adaptor.AddChild(currentTree, keywordNode);
						// These four tokens become plain nodes, with their text left unchanged.
						base.match(lookahead);
						break;
					}
				default:
					throw new Common.NestedErrorException(base.LT(1), base.getFilename());
				}
				result = (Common.CommonSignal)currentTree.Root;
			}
			catch (Common.RecognitionError error)
			{
				if (base.State.Guessing != 0)
				{
					throw;
				}
				ReportError(error);
				base.consume();
				base.consumeUntil(FollowSetFk);
			}
			base.ReturnTree = result;
		}
		finally
		{
			base.traceOut(string.Intern(Common.Lines.StringDecoder.Decode("", 1790281553)));
		}
	}

	/// <summary>
	/// This returns whatever tree the last rule call left in ReturnTree. It is null after that rule
	/// recovered from an error.
	/// </summary>
	public Common.CommonSignal GetResultNode()
	{
		XenoCode.Profiling.MethodDefine1.Null();
		long entry = XenoCode.User.Profile.Profile.OnEntry(1312);
		Common.CommonSignal result = (Common.CommonSignal)base.ReturnTree;
		XenoCode.User.Profile.Profile.OnExit(entry);
		return result;
	}

	private void EnsureAdaptor()
	{
		XenoCode.Profiling.MethodDefine1.Null();
		long entry = XenoCode.User.Profile.Profile.OnEntry(1313);
		// An adaptor is created only when none is set, so one assigned earlier is kept. Execute is
		// called with the adaptor on every call either way.
		if (base.Adaptor == null)
		{
			base.Adaptor = new Common.TreeAdaptor(string.Intern(Common.Lines.StringDecoder.Decode("", 234944402)));
		}
		Execute(base.Adaptor);
		XenoCode.User.Profile.Profile.OnExit(entry);
	}
}
