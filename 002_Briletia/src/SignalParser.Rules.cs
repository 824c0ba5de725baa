/*
 * All type declarations share one body, ParseTypeDeclaration. It takes an int that selects the
 * modifier rule (1 class, 2 module, any other value type) and the keyword token, and it branches
 * on that keyword for header lines, the member dispatch loop and the recovery set. Single-token
 * modifier rules share ParseModifierToken, and argument-like rules share ParseExpressionItem,
 * which wraps ParseTerminal. The declarator rules pass data through two fields. ParseOperand2 and
 * ParseWhereClause push names onto scopeStack, and ParseWhereClause clears accumulatedText before
 * the type is parsed and then pops every pending name into reportClassVarType with that text.
 */
using Common;

// The rule methods of SignalParser that its other parts call but that no file defined: the type declarations
// (Class, Module, Structure, Interface, Enum, Delegate, Namespace), the modifier, attribute and declarator rules,
// and the expression entry points. Written in the generated style of the parts beside them: each builds its AST
// in a TreeBuilder, leaves it in returnAST, and on a RecognitionError (when not guessing) reports it, consumes and
// resynchronises on its follow set.
public partial class SignalParser : ParserBase
{
	// The rules written with the runtime's own names report through reportError(RecognitionError): route them to
	// this parser's reportError(string), which records the message with its line in ReportCollection and Output.
	public override void reportError(RecognitionError ex)
	{
		reportError(ex.ToString());
	}

	// expression : (top of the operator precedence chain)
	public void ParseTerminal()
	{
		TreeBuilder currentAST;
		CommonSignal result;
		traceIn("expression");
		try
		{
			base.returnAST = null;
			currentAST = new TreeBuilder();
			result = null;
			try
			{
				// ParseProgram4 does the actual descent; this rule only wraps its result and gives
				// every expression position the same recovery to FollowSetFk.
				ParseProgram4();
				if (base.inputState.guessing == 0)
				{
					base.astFactory.addASTChild(currentAST, base.returnAST);
				}
				result = (CommonSignal)currentAST.root;
			}
			catch (RecognitionError ex)
			{
				if (base.inputState.guessing != 0)
					throw;
				reportException(ex);
				consume();
				consumeUntil(FollowSetFk);
			}
			base.returnAST = result;
		}
		finally
		{
			traceOut("expression");
		}
	}

	// typeModifier : Public | Protected | Friend | Private | Shadows
	public void ParseQualifiedName()
	{
		// ClassBodyStart is both the allowed set here and the lookahead ParseTypeModifiers tests
		// in mode 3, so that loop never enters this rule on a token it would reject. The 0, 0
		// range is unused because a set is given.
		ParseModifierToken("typeModifier", ClassBodyStart, 0, 0, UnaryStart);
	}

	// classModifier : typeModifier | MustInherit | NotInheritable
	public void ParseDeclarator()
	{
		// ArgumentSet matches the lookahead ParseTypeModifiers uses in mode 1; as above, the range
		// arguments are ignored.
		ParseModifierToken("classModifier", ArgumentSet, 0, 0, RecoverAfterCall);
	}

	// moduleModifier : Public | Protected | Friend | Private
	public void ParseLiteralExpression()
	{
		// No set is passed, so the inclusive range Limit..TokenFourteen decides.
		// ParseTypeModifiers mode 2 and the namespace Speculate probe loop on the same range.
		ParseModifierToken("moduleModifier", null, Limit, TokenFourteen, RecoverAfterExpr);
	}

	// declareModifier : Public | Protected | Friend | Private | Overloads | Shadows
	public void ParseModifiers()
	{
		ParseModifierToken("declareModifier", null, Limit, TokenQuestion2, ModifierRecovery);
	}

	// procedureModifier : Public | ... | Shadows | Shared | Overridable | NotOverridable | MustOverride | Overrides
	public void ParseSimpleExpression()
	{
		ParseModifierToken("procedureModifier", ArgFirstSet, 0, 0, ExpressionRecovery);
	}

	// One modifier keyword: a member of the given set, or else a token in first..last.
	private void ParseModifierToken(string rule, Common.TokenSets.SetTable.TokenSet allowed, int first, int last, Common.TokenSets.SetTable.TokenSet follow)
	{
		TreeBuilder currentAST;
		CommonSignal result;
		traceIn(rule);
		try
		{
			base.returnAST = null;
			currentAST = new TreeBuilder();
			result = null;
			try
			{
				// A non-null set takes precedence; with null, the token type must lie in
				// first..last inclusive. Example: ParseLiteralExpression passes null, Limit and
				// TokenFourteen, so a token outside that range throws at LT(1) before anything is
				// consumed.
				if (allowed != null ? !allowed.member(LA(1)) : LA(1) < first || LA(1) > last)
				{
					throw new NestedErrorException(LT(1), getFilename());
				}
				// The node is built from LT(1) first, and match(LA(1)) then consumes that same
				// token, since the check above has already accepted its type.
				CommonSignal node = (CommonSignal)base.astFactory.create(LT(1));
				base.astFactory.addASTChild(currentAST, node);
				match(LA(1));
				result = (CommonSignal)currentAST.root;
			}
			catch (RecognitionError ex)
			{
				if (base.inputState.guessing != 0)
					throw;
				reportException(ex);
				consume();
				consumeUntil(follow);
			}
			base.returnAST = result;
		}
		finally
		{
			traceOut(rule);
		}
	}

	// attributeTarget : Module | Assembly
	public void ParseBracketed()
	{
		TreeBuilder currentAST;
		CommonSignal result;
		traceIn("attributeTarget");
		try
		{
			base.returnAST = null;
			currentAST = new TreeBuilder();
			result = null;
			try
			{
				// SixValue is also the keyword ParseTypeReference matches for moduleDeclaration;
				// here it only becomes a plain node.
				switch (LA(1))
				{
					case SixValue:
					{
						CommonSignal node = (CommonSignal)base.astFactory.create(LT(1));
						base.astFactory.addASTChild(currentAST, node);
						match(SixValue);
						break;
					}
					case TokenBegin:
					{
						CommonSignal node = (CommonSignal)base.astFactory.create(LT(1));
						base.astFactory.addASTChild(currentAST, node);
						match(TokenBegin);
						break;
					}
					default:
						throw new NestedErrorException(LT(1), getFilename());
				}
				result = (CommonSignal)currentAST.root;
			}
			catch (RecognitionError ex)
			{
				if (base.inputState.guessing != 0)
					throw;
				reportException(ex);
				consume();
				consumeUntil(TailFollow);
			}
			base.returnAST = result;
		}
		finally
		{
			traceOut("attributeTarget");
		}
	}

	// attributes : "<" attributeList ">"
	public void ParseImportDirective()
	{
		TreeBuilder currentAST;
		CommonSignal result;
		traceIn("attributes");
		try
		{
			base.returnAST = null;
			currentAST = new TreeBuilder();
			result = null;
			try
			{
				// TokenEquals2 becomes the root, with ParseBlock3's list and the closing
				// AdditiveOperatorToken as children. The member loops for modules, enums and
				// namespaces also treat TokenEquals2 as the start of a member.
				CommonSignal open = (CommonSignal)base.astFactory.create(LT(1));
				base.astFactory.makeASTRoot(currentAST, open);
				match(TokenEquals2);
				ParseBlock3();
				if (base.inputState.guessing == 0)
				{
					base.astFactory.addASTChild(currentAST, base.returnAST);
				}
				CommonSignal close = (CommonSignal)base.astFactory.create(LT(1));
				base.astFactory.addASTChild(currentAST, close);
				match(AdditiveOperatorToken);
				result = (CommonSignal)currentAST.root;
			}
			catch (RecognitionError ex)
			{
				if (base.inputState.guessing != 0)
					throw;
				reportException(ex);
				consume();
				consumeUntil(FollowSetFO);
			}
			base.returnAST = result;
		}
		finally
		{
			traceOut("attributes");
		}
	}

	// Modifiers before a type keyword: each one is added as a child and retyped to the MODIFIER node type.
	private void ParseTypeModifiers(TreeBuilder currentAST, int rule)
	{
		CommonSignal modifier;
		while (true)
		{
			bool more;
			// Mode 1 uses ArgumentSet with ParseDeclarator, mode 2 the Limit..TokenFourteen range
			// with ParseLiteralExpression, and any other value ClassBodyStart with
			// ParseQualifiedName. The loop runs zero or more times and ends at the first token the
			// chosen test rejects.
			if (rule == 1)
				more = ArgumentSet.member(LA(1));
			else if (rule == 2)
				more = LA(1) >= Limit && LA(1) <= TokenFourteen;
			else
				more = ClassBodyStart.member(LA(1));
			if (!more)
				break;
			if (rule == 1)
				ParseDeclarator();
			else if (rule == 2)
				ParseLiteralExpression();
			else
				ParseQualifiedName();
			if (base.inputState.guessing == 0)
			{
				// The node is retyped to NodeTypeBlock after it is attached, so every modifier
				// kind ends with the same node type. Example: two modifier tokens before the class
				// keyword give two NodeTypeBlock nodes in currentAST before the keyword is made
				// root.
				modifier = (CommonSignal)base.returnAST;
				base.astFactory.addASTChild(currentAST, base.returnAST);
				modifier.setType(NodeTypeBlock);
			}
		}
	}

	// classDeclaration : (classModifier)* Class name EOL (inherits)? (implements)* (classMember | EOL)* End Class EOL
	public void ParseClassDefinition()
	{
		// Mode 1 selects classModifier; TokenFive is the keyword the shared body also checks to
		// enable the inherits clause and the Class member branches.
		ParseTypeDeclaration("classDeclaration", 1, TokenFive);
	}

	// moduleDeclaration : (moduleModifier)* Module name EOL (moduleMember | EOL)* End Module EOL
	public void ParseTypeReference()
	{
		// Mode 2 selects moduleModifier with SixValue; the shared body recovers to
		// RecoverAfterStatement only for this keyword.
		ParseTypeDeclaration("moduleDeclaration", 2, SixValue);
	}

	// structureDeclaration : (typeModifier)* Structure name EOL (implements)* (structureMember | EOL)* End Structure EOL
	public void ParseSignalList()
	{
		// Mode 3 with TokenHash; TokenHash is the one keyword for which any change getNamespace
		// makes to FirstClass is always undone.
		ParseTypeDeclaration("structureDeclaration", 3, TokenHash);
	}

	// interfaceDeclaration : (typeModifier)* Interface name EOL (interfaceInherits)* (interfaceMember)* End Interface EOL
	public void ParseClassDeclaration()
	{
		// The keyword TokenType8 turns on the ParseBinding header loop and turns off the
		// line-end-range branch of the member loop.
		ParseTypeDeclaration("interfaceDeclaration", 3, TokenType8);
	}

	// enumDeclaration : (typeModifier)* Enum name (As type)? EOL (enumMember | EOL)* End Enum EOL
	public void ParseImportClause()
	{
		// The keyword TokenType9 enables the optional TokenSixtyTwo type after the name and the
		// TokenType32/TokenEquals2 member branch.
		ParseTypeDeclaration("enumDeclaration", 3, TokenType9);
	}

	// The shared body of the type declarations: the keyword is the root; modifiers, name, header lines,
	// members and the End line are its children.
	private void ParseTypeDeclaration(string rule, int modifiers, int keyword)
	{
		TreeBuilder currentAST;
		CommonSignal result;
		Token nameToken;
		traceIn(rule);
		try
		{
			base.returnAST = null;
			currentAST = new TreeBuilder();
			result = null;
			try
			{
				// Modifiers precede the keyword in the input, so they must be parsed before the
				// keyword node is made root.
				ParseTypeModifiers(currentAST, modifiers);
				CommonSignal root = (CommonSignal)base.astFactory.create(LT(1));
				base.astFactory.makeASTRoot(currentAST, root);
				match(keyword);
				// The name token is captured before ParseStatement3 consumes it, because
				// getNamespace below takes that token, not the name subtree.
				nameToken = LT(1);
				ParseStatement3();
				if (base.inputState.guessing == 0)
				{
					base.astFactory.addASTChild(currentAST, base.returnAST);
				}
				// Class, Module and Structure get their Classes row (the scope of their members' rows);
				// FirstClass keeps the first Class or Module of the file
				if (base.inputState.guessing == 0 && (keyword == TokenFive || keyword == SixValue || keyword == TokenHash))
				{
					// FirstClass is saved and getNamespace may change it; the saved value is
					// restored when it was already set or the keyword is TokenHash. Example: with
					// Structure S then Class C, FirstClass returns to null after S. For C it
					// starts null, so the value getNamespace leaves stays, and a later Module
					// keeps C's value.
					string first = FirstClass;
					getNamespace(nameToken);
					if (first != null || keyword == TokenHash)
					{
						FirstClass = first;
					}
				}
				// Only enums test for TokenSixtyTwo after the name; it is kept as a node followed
				// by the ParseDeclaration2 tree.
				if (keyword == TokenType9 && LA(1) == TokenSixtyTwo)
				{
					CommonSignal asNode = (CommonSignal)base.astFactory.create(LT(1));
					base.astFactory.addASTChild(currentAST, asNode);
					match(TokenSixtyTwo);
					ParseDeclaration2();
					if (base.inputState.guessing == 0)
					{
						base.astFactory.addASTChild(currentAST, base.returnAST);
					}
				}
				ParseOperand();
				if (base.inputState.guessing == 0)
				{
					base.astFactory.addASTChild(currentAST, base.returnAST);
				}
				// Class header: any tokens in the line-end range are taken by ParseOperand, then
				// one optional inherits clause at TokenBracketOpen is parsed.
				if (keyword == TokenFive)
				{
					while (LA(1) >= TokenThirtyFour && LA(1) <= TokenRangeEnd)
					{
						ParseOperand();
						if (base.inputState.guessing == 0)
						{
							base.astFactory.addASTChild(currentAST, base.returnAST);
						}
					}
					if (LA(1) == TokenBracketOpen)
					{
						ParseSignalReference();
						if (base.inputState.guessing == 0)
						{
							base.astFactory.addASTChild(currentAST, base.returnAST);
						}
					}
				}
				// Interfaces accept any number of TokenBracketOpen clauses, each parsed by
				// ParseBinding.
				if (keyword == TokenType8)
				{
					while (LA(1) == TokenBracketOpen)
					{
						ParseBinding();
						if (base.inputState.guessing == 0)
						{
							base.astFactory.addASTChild(currentAST, base.returnAST);
						}
					}
				}
				// Member tests run in order and the first that fits picks the rule. Each branch
				// leaves its tree in returnAST, which is added once after the chain, and the else
				// breaks before that add so no stale tree is attached. The range test excludes
				// interfaces, so there such a token is handled only if ModifierStart2 holds it.
				while (true)
				{
					if (LA(1) >= TokenThirtyFour && LA(1) <= TokenRangeEnd && keyword != TokenType8)
					{
						ParseOperand();
					}
					else if (LA(1) == TokenArrow && (keyword == TokenFive || keyword == TokenHash))
					{
						ParseTerm5();
					}
					else if (keyword == TokenFive && FallbackSet.member(LA(1)))
					{
						ParseStatement();
					}
					else if (keyword == SixValue && ExpectBlockStart.member(LA(1)) || keyword == SixValue && LA(1) == TokenEquals2)
					{
						ParseSignalExpression();
					}
					else if (keyword == TokenHash && FallbackSet.member(LA(1)))
					{
						ParseBlock6();
					}
					else if (keyword == TokenType8 && ModifierStart2.member(LA(1)))
					{
						ParseStatement7();
					}
					else if (keyword == TokenType9 && (LA(1) == TokenType32 || LA(1) == TokenEquals2))
					{
						ParseSequence4();
					}
					else
					{
						break;
					}
					if (base.inputState.guessing == 0)
					{
						base.astFactory.addASTChild(currentAST, base.returnAST);
					}
				}
				// ParseExpression takes the closing line once no member test matches; its tree is
				// the last child.
				ParseExpression();
				if (base.inputState.guessing == 0)
				{
					base.astFactory.addASTChild(currentAST, base.returnAST);
				}
				result = (CommonSignal)currentAST.root;
			}
			catch (RecognitionError ex)
			{
				if (base.inputState.guessing != 0)
					throw;
				reportException(ex);
				consume();
				// Modules resynchronise on RecoverAfterStatement, every other keyword on
				// ClassRecovery.
				consumeUntil(keyword == SixValue ? RecoverAfterStatement : ClassRecovery);
			}
			base.returnAST = result;
		}
		finally
		{
			traceOut(rule);
		}
	}
}

public partial class SignalParser
{
	// delegateDeclaration : (typeModifier)* Delegate (Sub | Function) name ("(" (parameters)? ")")? (As type)? EOL
	public void ParseParameterList()
	{
		TreeBuilder currentAST;
		CommonSignal result;
		traceIn("delegateDeclaration");
		try
		{
			base.returnAST = null;
			currentAST = new TreeBuilder();
			result = null;
			try
			{
				// Delegates take the typeModifier set (mode 3) and root the tree at TokenKeyword.
				ParseTypeModifiers(currentAST, 3);
				CommonSignal root = (CommonSignal)base.astFactory.create(LT(1));
				base.astFactory.makeASTRoot(currentAST, root);
				match(TokenKeyword);
				// Exactly one of BlockEndToken or ArrowToken must follow; its node is built before
				// match(LA(1)) consumes it, and any other token is an error.
				if (LA(1) == BlockEndToken || LA(1) == ArrowToken)
				{
					CommonSignal kind = (CommonSignal)base.astFactory.create(LT(1));
					base.astFactory.addASTChild(currentAST, kind);
					match(LA(1));
				}
				else
				{
					throw new NestedErrorException(LT(1), getFilename());
				}
				ParseStatement3();
				if (base.inputState.guessing == 0)
				{
					base.astFactory.addASTChild(currentAST, base.returnAST);
				}
				// The parameter list is optional and may be empty: ParseSignalFactor runs only
				// when the token after TokenType53 is in ArgumentStartSet; otherwise TokenType54
				// must come next.
				if (LA(1) == TokenType53)
				{
					CommonSignal open = (CommonSignal)base.astFactory.create(LT(1));
					base.astFactory.addASTChild(currentAST, open);
					match(TokenType53);
					if (ArgumentStartSet.member(LA(1)))
					{
						ParseSignalFactor();
						if (base.inputState.guessing == 0)
						{
							base.astFactory.addASTChild(currentAST, base.returnAST);
						}
					}
					CommonSignal close = (CommonSignal)base.astFactory.create(LT(1));
					base.astFactory.addASTChild(currentAST, close);
					match(TokenType54);
				}
				// An optional TokenSixtyTwo and ParseDeclaration2 type follow, as in the enum
				// header.
				if (LA(1) == TokenSixtyTwo)
				{
					CommonSignal asNode = (CommonSignal)base.astFactory.create(LT(1));
					base.astFactory.addASTChild(currentAST, asNode);
					match(TokenSixtyTwo);
					ParseDeclaration2();
					if (base.inputState.guessing == 0)
					{
						base.astFactory.addASTChild(currentAST, base.returnAST);
					}
				}
				ParseOperand();
				if (base.inputState.guessing == 0)
				{
					base.astFactory.addASTChild(currentAST, base.returnAST);
				}
				result = (CommonSignal)currentAST.root;
			}
			catch (RecognitionError ex)
			{
				if (base.inputState.guessing != 0)
					throw;
				reportException(ex);
				consume();
				consumeUntil(ClassRecovery);
			}
			base.returnAST = result;
		}
		finally
		{
			traceOut("delegateDeclaration");
		}
	}

	// namespaceDeclaration : Namespace qualifiedName EOL (namespaceMember | EOL)* End Namespace EOL
	public void ParseStatementBlock()
	{
		TreeBuilder currentAST;
		CommonSignal result;
		traceIn("namespaceDeclaration");
		try
		{
			base.returnAST = null;
			currentAST = new TreeBuilder();
			result = null;
			try
			{
				CommonSignal root = (CommonSignal)base.astFactory.create(LT(1));
				base.astFactory.makeASTRoot(currentAST, root);
				match(Bang2);
				ParseQualifiedName3();
				if (base.inputState.guessing == 0)
				{
					base.astFactory.addASTChild(currentAST, base.returnAST);
				}
				ParseOperand();
				if (base.inputState.guessing == 0)
				{
					base.astFactory.addASTChild(currentAST, base.returnAST);
				}
				// Namespace members: line-end-range tokens, nested namespaces on Bang2, modules,
				// and other members, tried in this order until none fits.
				while (true)
				{
					if (LA(1) >= TokenThirtyFour && LA(1) <= TokenRangeEnd)
					{
						ParseOperand();
					}
					else if (LA(1) == Bang2)
					{
						// A nested namespace is parsed by this same method, which sets returnAST
						// to its own tree before the shared add below.
						ParseStatementBlock();
					}
					else if (ModifierStart.member(LA(1)) && Speculate(() =>
						{
							while (LA(1) >= Limit && LA(1) <= TokenFourteen)
							{
								ParseLiteralExpression();
							}
							match(SixValue);
						}))
					{
						// The lambda passed to Speculate walks moduleModifier tokens and then
						// matches SixValue. ParseTypeReference runs only when Speculate returns
						// true, so a modifier run leading to another keyword is tested by the next
						// branch instead.
						ParseTypeReference();
					}
					else if (ExpectBlockEnd.member(LA(1)) && LA(1) != TokenBang || LA(1) == TokenEquals2)
					{
						// TokenBang is excluded from ExpectBlockEnd here; TokenEquals2, which
						// opens attributes, also routes to ParseSignalTerm.
						ParseSignalTerm();
					}
					else
					{
						break;
					}
					if (base.inputState.guessing == 0)
					{
						base.astFactory.addASTChild(currentAST, base.returnAST);
					}
				}
				ParseExpression();
				if (base.inputState.guessing == 0)
				{
					base.astFactory.addASTChild(currentAST, base.returnAST);
				}
				result = (CommonSignal)currentAST.root;
			}
			catch (RecognitionError ex)
			{
				if (base.inputState.guessing != 0)
					throw;
				reportException(ex);
				consume();
				consumeUntil(RecoverAfterStatement);
			}
			base.returnAST = result;
		}
		finally
		{
			traceOut("namespaceDeclaration");
		}
	}

	// argument : expression
	public void ParseGroupByClause()
	{
		ParseExpressionItem("argument", PredicateFirstSet);
	}

	// redimClause : expression (the array with its new bounds)
	public void ParseSelectStatement()
	{
		ParseExpressionItem("redimClause", SelectRecoverySet);
	}

	/// <summary>
	/// Wraps one ParseTerminal result as the only child; callers differ only in their trace label
	/// and in the set recovery skips to.
	/// </summary>
	private void ParseExpressionItem(string rule, Common.TokenSets.SetTable.TokenSet follow)
	{
		TreeBuilder currentAST;
		CommonSignal result;
		traceIn(rule);
		try
		{
			base.returnAST = null;
			currentAST = new TreeBuilder();
			result = null;
			try
			{
				ParseTerminal();
				if (base.inputState.guessing == 0)
				{
					base.astFactory.addASTChild(currentAST, base.returnAST);
				}
				result = (CommonSignal)currentAST.root;
			}
			catch (RecognitionError ex)
			{
				if (base.inputState.guessing != 0)
					throw;
				reportException(ex);
				consume();
				consumeUntil(follow);
			}
			base.returnAST = result;
		}
		finally
		{
			traceOut(rule);
		}
	}

	// eraseList : expression ("," expression)*
	public void ParseFromClause()
	{
		TreeBuilder currentAST;
		CommonSignal result;
		traceIn("eraseList");
		try
		{
			base.returnAST = null;
			currentAST = new TreeBuilder();
			result = null;
			try
			{
				// At least one expression is required, and commas are kept as nodes between them.
				// Example: a, b gives a, comma, b.
				ParseTerminal();
				if (base.inputState.guessing == 0)
				{
					base.astFactory.addASTChild(currentAST, base.returnAST);
				}
				while (LA(1) == TokenType31)
				{
					CommonSignal comma = (CommonSignal)base.astFactory.create(LT(1));
					base.astFactory.addASTChild(currentAST, comma);
					match(TokenType31);
					ParseTerminal();
					if (base.inputState.guessing == 0)
					{
						base.astFactory.addASTChild(currentAST, base.returnAST);
					}
				}
				result = (CommonSignal)currentAST.root;
			}
			catch (RecognitionError ex)
			{
				if (base.inputState.guessing != 0)
					throw;
				reportException(ex);
				consume();
				consumeUntil(ValueFollowSet);
			}
			base.returnAST = result;
		}
		finally
		{
			traceOut("eraseList");
		}
	}

	// arrayInitializer : "{" (initializerElement ("," initializerElement)*)? "}"  ; initializerElement : expression | arrayInitializer
	public void ParseAssignment4()
	{
		TreeBuilder currentAST;
		CommonSignal result;
		traceIn("arrayInitializer");
		try
		{
			base.returnAST = null;
			currentAST = new TreeBuilder();
			result = null;
			try
			{
				CommonSignal root = (CommonSignal)base.astFactory.create(LT(1));
				base.astFactory.makeASTRoot(currentAST, root);
				match(PlusToken);
				// Elements are read only when the token after PlusToken is in ExpressionStart.
				// Otherwise the initializer is empty and MinusToken must follow, giving a root
				// with only the closing node.
				if (ExpressionStart.member(LA(1)))
				{
					while (true)
					{
						// A nested PlusToken recurses into this method, so initializers nest to
						// any depth; each nested call builds its own root and returns as one
						// child.
						if (LA(1) == PlusToken)
						{
							ParseAssignment4();
						}
						else
						{
							ParseTerminal();
						}
						if (base.inputState.guessing == 0)
						{
							base.astFactory.addASTChild(currentAST, base.returnAST);
						}
						// After a comma the loop parses another element without rechecking
						// ExpressionStart, so a comma directly before MinusToken fails inside
						// ParseTerminal. Example: 1, then a nested initializer holding 2, gives
						// root, 1, comma, nested tree, close.
						if (LA(1) != TokenType31)
						{
							break;
						}
						CommonSignal comma = (CommonSignal)base.astFactory.create(LT(1));
						base.astFactory.addASTChild(currentAST, comma);
						match(TokenType31);
					}
				}
				CommonSignal close = (CommonSignal)base.astFactory.create(LT(1));
				base.astFactory.addASTChild(currentAST, close);
				match(MinusToken);
				result = (CommonSignal)currentAST.root;
			}
			catch (RecognitionError ex)
			{
				if (base.inputState.guessing != 0)
					throw;
				reportException(ex);
				consume();
				consumeUntil(AlternativeFollow);
			}
			base.returnAST = result;
		}
		finally
		{
			traceOut("arrayInitializer");
		}
	}

	// declaratorName : name (typeCharacter)?   (the name is kept for the symbol table)
	public void ParseOperand2()
	{
		TreeBuilder currentAST;
		CommonSignal result;
		CommonSignal nameAST;
		traceIn("declaratorName");
		try
		{
			base.returnAST = null;
			currentAST = new TreeBuilder();
			result = null;
			nameAST = null;
			try
			{
				ParseStatement3();
				if (base.inputState.guessing == 0)
				{
					nameAST = (CommonSignal)base.returnAST;
					base.astFactory.addASTChild(currentAST, base.returnAST);
				}
				if (base.inputState.guessing == 0)
				{
					// The name text is pushed onto scopeStack for a later consumer;
					// ParseWhereClause pops all pending names once a type text is known.
					scopeStack.Push(nameAST.getText());
				}
				// The suffix is optional. ParseName returns a string that replaces
				// accumulatedText, and its tree is added after the name.
				if (FollowSetFW.member(LA(1)))
				{
					accumulatedText = ParseName();
					if (base.inputState.guessing == 0)
					{
						base.astFactory.addASTChild(currentAST, base.returnAST);
					}
				}
				result = (CommonSignal)currentAST.root;
			}
			catch (RecognitionError ex)
			{
				if (base.inputState.guessing != 0)
					throw;
				reportException(ex);
				consume();
				consumeUntil(ListFollow);
			}
			base.returnAST = result;
		}
		finally
		{
			traceOut("declaratorName");
		}
	}

	// declaratorNames : declaratorName ("," declaratorName)+
	public void ParseChain()
	{
		TreeBuilder currentAST;
		CommonSignal result;
		traceIn("declaratorNames");
		try
		{
			base.returnAST = null;
			currentAST = new TreeBuilder();
			result = null;
			try
			{
				ParseOperand2();
				if (base.inputState.guessing == 0)
				{
					base.astFactory.addASTChild(currentAST, base.returnAST);
				}
				// The first comma is required, so at least two names are read; a single name fails
				// at match(TokenType31) and recovers to ComparisonOperators. Example: a, b, c
				// gives three name subtrees with two comma nodes and pushes a, b and c onto
				// scopeStack in that order.
				do
				{
					CommonSignal comma = (CommonSignal)base.astFactory.create(LT(1));
					base.astFactory.addASTChild(currentAST, comma);
					match(TokenType31);
					ParseOperand2();
					if (base.inputState.guessing == 0)
					{
						base.astFactory.addASTChild(currentAST, base.returnAST);
					}
				}
				while (LA(1) == TokenType31);
				result = (CommonSignal)currentAST.root;
			}
			catch (RecognitionError ex)
			{
				if (base.inputState.guessing != 0)
					throw;
				reportException(ex);
				consume();
				consumeUntil(ComparisonOperators);
			}
			base.returnAST = result;
		}
		finally
		{
			traceOut("declaratorNames");
		}
	}

	// arrayBounds : "(" (expression)? ("," (expression)?)* ")"
	public void ParseUnary()
	{
		TreeBuilder currentAST;
		CommonSignal result;
		traceIn("arrayBounds");
		try
		{
			base.returnAST = null;
			currentAST = new TreeBuilder();
			result = null;
			try
			{
				CommonSignal open = (CommonSignal)base.astFactory.create(LT(1));
				base.astFactory.addASTChild(currentAST, open);
				match(TokenType53);
				// Any slot may be empty: an expression is parsed only when OperandStartSet holds
				// the next token, and the loop stops when no comma follows. Example: an empty pair
				// gives open, close; a lone comma gives open, comma, close; 3, 4 gives open, 3,
				// comma, 4, close.
				while (true)
				{
					if (OperandStartSet.member(LA(1)))
					{
						ParseTerminal();
						if (base.inputState.guessing == 0)
						{
							base.astFactory.addASTChild(currentAST, base.returnAST);
						}
					}
					if (LA(1) != TokenType31)
					{
						break;
					}
					CommonSignal comma = (CommonSignal)base.astFactory.create(LT(1));
					base.astFactory.addASTChild(currentAST, comma);
					match(TokenType31);
				}
				CommonSignal close = (CommonSignal)base.astFactory.create(LT(1));
				base.astFactory.addASTChild(currentAST, close);
				match(TokenType54);
				result = (CommonSignal)currentAST.root;
			}
			catch (RecognitionError ex)
			{
				if (base.inputState.guessing != 0)
					throw;
				reportException(ex);
				consume();
				consumeUntil(BlockFollow);
			}
			base.returnAST = result;
		}
		finally
		{
			traceOut("arrayBounds");
		}
	}

	// newDeclarator : name As New type (arguments)?   (registers the variable with its type)
	public void ParseWhereClause()
	{
		TreeBuilder currentAST;
		CommonSignal result;
		CommonSignal nameAST;
		traceIn("newDeclarator");
		try
		{
			base.returnAST = null;
			currentAST = new TreeBuilder();
			result = null;
			nameAST = null;
			try
			{
				ParseStatement3();
				if (base.inputState.guessing == 0)
				{
					nameAST = (CommonSignal)base.returnAST;
					base.astFactory.addASTChild(currentAST, base.returnAST);
				}
				if (base.inputState.guessing == 0)
				{
					// The declared name is pushed so that the type can be reported against it
					// after ParseCastOrCall.
					scopeStack.Push(nameAST.getText());
				}
				CommonSignal asNode = (CommonSignal)base.astFactory.create(LT(1));
				base.astFactory.addASTChild(currentAST, asNode);
				match(TokenSixtyTwo);
				if (base.inputState.guessing == 0)
				{
					// accumulatedText is cleared first, so type text left from an earlier
					// declarator cannot attach to this name; only text set while ParseCastOrCall
					// runs counts.
					accumulatedText = "";
				}
				ParseCastOrCall();
				if (base.inputState.guessing == 0)
				{
					base.astFactory.addASTChild(currentAST, base.returnAST);
				}
				if (base.inputState.guessing == 0)
				{
					// Pops every pending name, including ones pushed earlier and not yet reported,
					// and reports each with the same type text. If accumulatedText is still empty,
					// the loop does nothing and the names stay on the stack. Example: a stack
					// holding x and the text T give reportClassVarType(x, T, false) and leave the
					// stack empty.
					while (scopeStack.Count > 0 && accumulatedText != "")
					{
						reportClassVarType((string)scopeStack.Pop(), accumulatedText, false);
					}
				}
				result = (CommonSignal)currentAST.root;
			}
			catch (RecognitionError ex)
			{
				if (base.inputState.guessing != 0)
					throw;
				reportException(ex);
				consume();
				consumeUntil(ValueStart);
			}
			base.returnAST = result;
		}
		finally
		{
			traceOut("newDeclarator");
		}
	}

	// invocationExpression : the primary expressions that may stand as a statement or follow AddressOf:
	// New type(...) | conversion(...) | MyBase/MyClass member | simple name, member access and call
	public void ParseExpression6()
	{
		TreeBuilder currentAST;
		CommonSignal result;
		traceIn("invocationExpression");
		try
		{
			base.returnAST = null;
			currentAST = new TreeBuilder();
			result = null;
			try
			{
				// Dispatch on the first token; TokenType174..TokenType186 is an inclusive range,
				// and a token matching no test throws at the final else.
				if (LA(1) == TokenType60)
				{
					ParseCastOrCall();
					if (base.inputState.guessing == 0)
					{
						base.astFactory.addASTChild(currentAST, base.returnAST);
					}
				}
				else if (LA(1) >= TokenType174 && LA(1) <= TokenType186)
				{
					ParseOperand6();
					if (base.inputState.guessing == 0)
					{
						base.astFactory.addASTChild(currentAST, base.returnAST);
					}
				}
				else if (LA(1) == TokenType141 || LA(1) == TokenEquals)
				{
					// The start token is kept as a node, followed by zero or more TokenType56 plus
					// ParseExpression4 pairs, all as siblings; with no TokenType56 after it, the
					// start token stands alone.
					CommonSignal start = (CommonSignal)base.astFactory.create(LT(1));
					base.astFactory.addASTChild(currentAST, start);
					match(LA(1));
					while (LA(1) == TokenType56)
					{
						CommonSignal dot = (CommonSignal)base.astFactory.create(LT(1));
						base.astFactory.addASTChild(currentAST, dot);
						match(TokenType56);
						ParseExpression4();
						if (base.inputState.guessing == 0)
						{
							base.astFactory.addASTChild(currentAST, base.returnAST);
						}
					}
				}
				else if (ContinueTokens.member(LA(1)))
				{
					ParseStatement8();
					if (base.inputState.guessing == 0)
					{
						base.astFactory.addASTChild(currentAST, base.returnAST);
					}
				}
				else
				{
					throw new NestedErrorException(LT(1), getFilename());
				}
				result = (CommonSignal)currentAST.root;
			}
			catch (RecognitionError ex)
			{
				if (base.inputState.guessing != 0)
					throw;
				reportException(ex);
				consume();
				consumeUntil(FollowClause);
			}
			base.returnAST = result;
		}
		finally
		{
			traceOut("invocationExpression");
		}
	}

	// newExpression : New^ typeName (argumentList)? (arrayInitializer)?
	public void ParseCastOrCall()
	{
		TreeBuilder currentAST;
		CommonSignal result;
		CommonSignal typeAST;
		traceIn("newExpression");
		try
		{
			base.returnAST = null;
			currentAST = new TreeBuilder();
			result = null;
			typeAST = null;
			try
			{
				CommonSignal root = (CommonSignal)base.astFactory.create(LT(1));
				base.astFactory.makeASTRoot(currentAST, root);
				match(TokenType60);
				ParseValue();
				if (base.inputState.guessing == 0)
				{
					typeAST = (CommonSignal)base.returnAST;
					base.astFactory.addASTChild(currentAST, base.returnAST);
				}
				// The type node is retyped according to what follows: TokenDefaultType when an
				// argument list in TokenType53 comes next, TokenType221 otherwise, in both cases
				// only when not guessing.
				if (LA(1) == TokenType53)
				{
					if (base.inputState.guessing == 0 && typeAST != null)
					{
						typeAST.setType(TokenDefaultType);
					}
					ParseArgumentList5();
					if (base.inputState.guessing == 0)
					{
						base.astFactory.addASTChild(currentAST, base.returnAST);
					}
				}
				else if (base.inputState.guessing == 0)
				{
					typeAST.setType(TokenType221);
				}
				// An array initializer may follow either form, and its tree is the last child.
				// Example: New T(1) followed by an initializer holding 2 gives the New root with
				// the retyped type, the argument list and the initializer as children.
				if (LA(1) == PlusToken)
				{
					ParseAssignment4();
					if (base.inputState.guessing == 0)
					{
						base.astFactory.addASTChild(currentAST, base.returnAST);
					}
				}
				result = (CommonSignal)currentAST.root;
			}
			catch (RecognitionError ex)
			{
				if (base.inputState.guessing != 0)
					throw;
				reportException(ex);
				consume();
				consumeUntil(FollowSetFk);
			}
			base.returnAST = result;
		}
		finally
		{
			traceOut("newExpression");
		}
	}
}
