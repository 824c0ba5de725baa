/*
 * Recursive-descent rules that each build an AST subtree and leave it in base.returnAST for the
 * caller. Each rule traces entry and exit and adds child nodes only when inputState.guessing is 0.
 * On a RecognitionError a rule rethrows during a guess; otherwise it reports the error, consumes
 * one token and skips to a rule-specific recovery set. ParseExpression3 and others choose
 * alternatives through syntactic predicates: mark the input, raise guessing, trial-parse, then
 * rewind. Names wait on scopeStack and nameStack until accumulatedText, which ParseName supplies,
 * is known, and are then popped into reportClassVarType.
 */
using Common;

public partial class SignalParser : Common.ParserBase
{
	//method definition
	public void ParseAssignment3() {
		// Parses an EndToken, an expression and an operand, and resets accumulatedText first so
		// that text left over from an earlier rule cannot be reported for names collected here.
		XenoCode.Profiling.MethodDefine1.Null();
		long ticks = XenoCode.User.Profile.Profile.OnEntry(1127);
		
		traceIn(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("method_definition", 242871881)));
		try {
			base.returnAST = null;
			Common.TreeBuilder ast28 = new Common.TreeBuilder();
			Common.CommonSignal phd4Ast = null;
			Common.Token phd1 = null;
			Common.CommonSignal phd1Ast = null;
			accumulatedText = "";
			
			try {      // for error handling
				phd1 = LT(1);
				phd1Ast = (Common.CommonSignal)base.astFactory.create(phd1);
				// The EndToken node becomes the root of this subtree, so the expression and
				// operand nodes become its children; outside guessing its type is changed to
				// TokenDeclDd.
				base.astFactory.makeASTRoot(ast28, phd1Ast);
				match(EndToken);
				if (0 == base.inputState.guessing)
				{
					phd1Ast.setType(TokenDeclDd);
				}
				ParseExpression2();
				if (0 == base.inputState.guessing)
				{
					base.astFactory.addASTChild(ast28, base.returnAST);
				}
				if (0 == base.inputState.guessing)
				{
					// Runs after the expression, so any names still stacked, because no
					// accumulatedText was found for them, are reported with a fixed interned
					// string. Scope names are reported with false and name-stack names with true.
					while (scopeStack.Count > 0)
					{
						reportClassVarType((string) scopeStack.Pop(), string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("overloaded_methods", 1225356559)), false);
					}
					while (nameStack.Count > 0)
					{
						reportClassVarType((string) nameStack.Pop(), string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("overloaded_methods", 1295713010)), true);
					}
				}
				ParseOperand();
				if (0 == base.inputState.guessing)
				{
					base.astFactory.addASTChild(ast28, base.returnAST);
				}
				phd4Ast = (Common.CommonSignal)ast28.root;
			}
			catch (Common.RecognitionError ex)
			{
				if (0 == base.inputState.guessing)
				{
					// Recovery skips to DeclarationFollowSet; during a guess, the error is
					// rethrown so the enclosing predicate fails.
					reportException(ex);
					consume();
					consumeUntil(DeclarationFollowSet);
				}
				else
				{
					throw;
				}
			}
			//Return the CommonAST.
			base.returnAST = phd4Ast;
		} finally { // debugging
			traceOut(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("method_definition", 1542487334)));
		}
	}
	
	/// <summary>
	/// Matches a fixed run of five tokens and builds no nodes. phd12x11Ast stays null, so callers
	/// receive a null returnAST and only the token consumption and error recovery take effect.
	/// </summary>
	public void ParseEndDirective() {
		XenoCode.Profiling.MethodDefine1.Null();
		long ticks = XenoCode.User.Profile.Profile.OnEntry(1128);
		
		traceIn(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("semaphore_declaration", 909226728)));
		try {
			base.returnAST = null;
			Common.CommonSignal phd12x11Ast = null;
			
			try {      // for error handling
				match(ImportKeyword2);
				match(StringToken);
				match(TokenSixtyTwo);
				match(PlusToken);
				match(TokenType32);
			}
			catch (Common.RecognitionError ex)
			{
				if (0 == base.inputState.guessing)
				{
					reportException(ex);
					consume();
					consumeUntil(BlockRecoverySet);
				}
				else
				{
					throw;
				}
			}
			//Return the CommonAST.
			base.returnAST = phd12x11Ast;
		} finally { // debugging
			traceOut(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("semaphore_declaration", 1052787701)));
		}
	}
	
	/// <summary>
	/// Same shape as ParseEndDirective: five fixed tokens, no nodes and a null returnAST. Only the
	/// third and fifth tokens differ: MinusToken and TokenMinus.
	/// </summary>
	public void ParseExportDirective() {
		XenoCode.Profiling.MethodDefine1.Null();
		long ticks = XenoCode.User.Profile.Profile.OnEntry(1129);
		
		traceIn(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("message_declaration", 518999546)));
		try {
			base.returnAST = null;
			Common.CommonSignal phd12x9Ast = null;
			
			try {      // for error handling
				match(ImportKeyword2);
				match(StringToken);
				match(MinusToken);
				match(PlusToken);
				match(TokenMinus);
			}
			catch (Common.RecognitionError ex)
			{
				if (0 == base.inputState.guessing)
				{
					reportException(ex);
					consume();
					consumeUntil(BlockRecoverySet);
				}
				else
				{
					throw;
				}
			}
			//Return the CommonAST.
			base.returnAST = phd12x9Ast;
		} finally { // debugging
			traceOut(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("message_declaration", 675475525)));
		}
	}
	
	/// <summary>
	/// Chooses one of five alternatives in a fixed order, and the first that applies wins. Three
	/// predicates on TokenType32 trial-parse ParseStatement3 followed by TokenType53, by
	/// TokenSixtyTwo, a value and TokenType53, or by TokenSixtyTwo and TokenType60. The first two
	/// lead to ParseTerm2 and the third to ParseWhereClause. Otherwise ClauseSet selects the
	/// statement form, and a final predicate selects the chain form.
	/// </summary>
	public void ParseExpression3() {
		XenoCode.Profiling.MethodDefine1.Null();
		long ticks = XenoCode.User.Profile.Profile.OnEntry(1130);
		
		traceIn(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("definition_body", 1131129577)));
		try {
			base.returnAST = null;
			Common.TreeBuilder ast17 = new Common.TreeBuilder();
			Common.CommonSignal phd4Ast = null;
			Common.CommonSignal scopeAST = null;
			Common.CommonSignal valueAST = null;
			
			try {      // for error handling
				bool synPredMatched25 = false;
				if (LA(1) == TokenType32)
				{
					// mark and rewind restore the input after the trial parse. Raising guessing
					// stops every rule called meanwhile from building nodes or reporting, and a
					// RecognitionError only marks the predicate as failed.
					int _m25 = mark();
					synPredMatched25 = true;
					base.inputState.guessing++;
					try {
						ParseStatement3();
						match(TokenType53);
					}
					catch (Common.RecognitionError)
					{
						synPredMatched25 = false;
					}
					rewind(_m25);
					base.inputState.guessing--;
				}
				if (synPredMatched25)
				{
					ParseTerm2();
					if (0 == base.inputState.guessing)
					{
						base.astFactory.addASTChild(ast17, base.returnAST);
					}
					phd4Ast = (Common.CommonSignal)ast17.root;
				}
				else
				{
					bool synPredMatched41 = false;
					if (LA(1) == TokenType32)
					{
						int _m41 = mark();
						synPredMatched41 = true;
						base.inputState.guessing++;
						try {
							ParseStatement3();
							match(TokenSixtyTwo);
							ParseValue();
							match(TokenType53);
						}
						catch (Common.RecognitionError)
						{
							synPredMatched41 = false;
						}
						rewind(_m41);
						base.inputState.guessing--;
					}
					if (synPredMatched41)
					{
						ParseTerm2();
						if (0 == base.inputState.guessing)
						{
							base.astFactory.addASTChild(ast17, base.returnAST);
						}
						phd4Ast = (Common.CommonSignal)ast17.root;
					}
					else
					{
						bool synPredMatched57 = false;
						if (LA(1) == TokenType32)
						{
							int _m57 = mark();
							synPredMatched57 = true;
							base.inputState.guessing++;
							try {
								ParseStatement3();
								match(TokenSixtyTwo);
								match(TokenType60);
							}
							catch (Common.RecognitionError)
							{
								synPredMatched57 = false;
							}
							rewind(_m57);
							base.inputState.guessing--;
						}
						if (synPredMatched57)
						{
							ParseWhereClause();
							if (0 == base.inputState.guessing)
							{
								base.astFactory.addASTChild(ast17, base.returnAST);
							}
							phd4Ast = (Common.CommonSignal)ast17.root;
						}
						else if (ClauseSet.member(LA(1)))
						{
							ParseStatement3();
							if (0 == base.inputState.guessing)
							{
								scopeAST = (Common.CommonSignal)base.returnAST;
								base.astFactory.addASTChild(ast17, base.returnAST);
							}
							if (0 == base.inputState.guessing)
							{
								scopeStack.Push(scopeAST.getText());
							}
							
							if (FollowSetFW.member(LA(1)))
							{
								// ParseName's string becomes accumulatedText, which the loop below
								// uses to report the scope names just pushed.
								accumulatedText = ParseName();
								if (0 == base.inputState.guessing)
								{
									base.astFactory.addASTChild(ast17, base.returnAST);
								}
							}
							else if (!ArgumentStartSet2.member(LA(1)))
							{
								// Each optional part is either present or the lookahead must
								// belong to the set allowed after it; otherwise
								// NestedErrorException is thrown and handled by the outer
								// recovery.
								throw new Common.NestedErrorException(LT(1), getFilename());
							}
							if (0 == base.inputState.guessing)
							{
								// When TokenType31 or TokenHyphen follows, accumulatedText is
								// cleared, so the loop below reports nothing and the scope names
								// stay stacked for a later drain, such as the one in
								// ParseAssignment3.
								if (LA(1) == TokenType31 || LA(1) == TokenHyphen)
								{
									accumulatedText = "";
								}
							}
							
							if (LA(1) == TokenSixtyTwo)
							{
								Common.CommonSignal phd5Ast = (Common.CommonSignal)base.astFactory.create(LT(1));
								base.astFactory.addASTChild(ast17, phd5Ast);
								match(TokenSixtyTwo);
								ParseValue();
								if (0 == base.inputState.guessing)
								{
									valueAST = (Common.CommonSignal)base.returnAST;
									base.astFactory.addASTChild(ast17, base.returnAST);
								}
								if (0 == base.inputState.guessing && valueAST != null)
								{
									// Outside guessing, the value node is retyped to TokenType221;
									// the null check covers a ParseValue call that recovered
									// without a tree.
									valueAST.setType(TokenType221);
								}
							}
							else if (!OperatorFirstSet.member(LA(1)))
							{
								throw new Common.NestedErrorException(LT(1), getFilename());
							}
							
							if (0 == base.inputState.guessing)
							{
								// Pops and reports every stacked scope name with accumulatedText
								// and false; an empty accumulatedText leaves the stack as it is.
								while (scopeStack.Count > 0 && accumulatedText != "")
								{
									reportClassVarType((string) scopeStack.Pop(), accumulatedText, false);
								}
							}
							
							if (LA(1) == TokenHyphen)
							{
								Common.CommonSignal phd6Ast = (Common.CommonSignal)base.astFactory.create(LT(1));
								base.astFactory.addASTChild(ast17, phd6Ast);
								match(TokenHyphen);
								ParseArguments();
								if (0 == base.inputState.guessing)
								{
									base.astFactory.addASTChild(ast17, base.returnAST);
								}
							}
							else if (LA(1) == PlusToken)
							{
								ParseAssignment4();
								if (0 == base.inputState.guessing)
								{
									base.astFactory.addASTChild(ast17, base.returnAST);
								}
							}
							else if (!ExpressionRecoverySet.member(LA(1)))
							{
								throw new Common.NestedErrorException(LT(1), getFilename());
							}
							phd4Ast = (Common.CommonSignal)ast17.root;
						}
						else
						{
							// Final alternative: accepted only if a trial parse of an operand,
							// TokenType31 and another operand succeeds. Otherwise the rule fails
							// with NestedErrorException.
							bool synPredMatched60 = false;
							if (LA(1) == TokenType32)
							{
								int _m60 = mark();
								synPredMatched60 = true;
								base.inputState.guessing++;
								try {
									ParseOperand2();
									match(TokenType31);
									ParseOperand2();
								}
								catch (Common.RecognitionError)
								{
									synPredMatched60 = false;
								}
								rewind(_m60);
								base.inputState.guessing--;
							}
							if (!synPredMatched60)
							{
								throw new Common.NestedErrorException(LT(1), getFilename());
							}
							ParseChain();
							if (0 == base.inputState.guessing)
							{
								base.astFactory.addASTChild(ast17, base.returnAST);
							}
							
							if (LA(1) == TokenSixtyTwo)
							{
								// An optional TokenSixtyTwo becomes a child node and is followed
								// by ParseDeclaration2; without it, the lookahead must be in
								// ExpressionRecoverySet.
								Common.CommonSignal declAst = (Common.CommonSignal)base.astFactory.create(LT(1));
								base.astFactory.addASTChild(ast17, declAst);
								match(TokenSixtyTwo);
								ParseDeclaration2();
								if (0 == base.inputState.guessing)
								{
									base.astFactory.addASTChild(ast17, base.returnAST);
								}
							}
							else if (!ExpressionRecoverySet.member(LA(1)))
							{
								throw new Common.NestedErrorException(LT(1), getFilename());
							}
							
							if (0 == base.inputState.guessing)
							{
								// Same scope-name drain as in the statement form, using whatever
								// accumulatedText holds at this point.
								while (scopeStack.Count > 0 && accumulatedText != "")
								{
									reportClassVarType((string) scopeStack.Pop(), accumulatedText, false);
								}
							}
							phd4Ast = (Common.CommonSignal)ast17.root;
						}
					}
				}
			}
			catch (Common.RecognitionError ex)
			{
				if (0 != base.inputState.guessing)
				{
					throw;
				}
				else
				{
					// Recovery for every alternative skips to ExpressionRecoverySet.
					reportException(ex);
					consume();
					consumeUntil(ExpressionRecoverySet);
				}
			}
			//Return the CommonAST.
			base.returnAST = phd4Ast;
		} finally { // debugging
			traceOut(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("definition_body", 1992665722)));
		}
	}
	
	/// <summary>
	/// Parses a TokenType32 name and pushes its text on nameStack. Optional parts follow in order:
	/// a unary part; a TokenSixtyTwo value, retyped TokenDefaultType and optionally followed by
	/// TokenType53 and TokenType54; and then either a TokenHyphen with arguments or an assignment.
	/// </summary>
	public void ParseTerm2() {
		XenoCode.Profiling.MethodDefine1.Null();
		long ticks = XenoCode.User.Profile.Profile.OnEntry(1131);
		
		traceIn(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("UBS_Name1", 12302257)));
		try {
			base.returnAST = null;
			Common.TreeBuilder ast189 = new Common.TreeBuilder();
			Common.CommonSignal resultAST = null;
			Common.Token nomen1 = null;
			Common.CommonSignal nameAST1 = null;
			Common.CommonSignal scopeAST = null;
			
			try {      // for error handling
				// A failed name match is reported and parsing continues outside guessing. The node
				// was already created from LT(1), so nameStack still receives its text.
				try {
					nomen1 = LT(1);
					nameAST1 = (Common.CommonSignal)base.astFactory.create(nomen1);
					base.astFactory.addASTChild(ast189, nameAST1);
					match(TokenType32);
				}
				catch (Common.RecognitionError ex)
				{
					if (0 != base.inputState.guessing)
					{
						throw;
					}
					reportException(ex);
				}
				if (0 == base.inputState.guessing)
				{
					nameStack.Push(nameAST1.getText());
				}
				
				bool synPredMatched113 = false;
				// The trial match starts only when the lookahead is in ContinuationSet2, and
				// ParseUnary runs only if TokenType53 matches there.
				if (ContinuationSet2.member(LA(1)))
				{
					int _m113 = mark();
					synPredMatched113 = true;
					base.inputState.guessing++;
					try {
						match(TokenType53);
					}
					catch (Common.RecognitionError)
					{
						synPredMatched113 = false;
					}
					rewind(_m113);
					base.inputState.guessing--;
				}
				if (synPredMatched113)
				{
					ParseUnary();
					if (0 == base.inputState.guessing)
					{
						base.astFactory.addASTChild(ast189, base.returnAST);
					}
				}
				else if (!ArgumentStartSet2.member(LA(1)))
				{
					throw new Common.NestedErrorException(LT(1), getFilename());
				}
				
				//_____________ scope ______________
				if (LA(1) == TokenSixtyTwo)
				{
					Common.CommonSignal scopeNomAST = (Common.CommonSignal)base.astFactory.create(LT(1));
					base.astFactory.addASTChild(ast189, scopeNomAST);
					match(TokenSixtyTwo);
					ParseValue();
					if (0 == base.inputState.guessing)
					{
						scopeAST = (Common.CommonSignal)base.returnAST;
						base.astFactory.addASTChild(ast189, base.returnAST);
					}
					if (0 == base.inputState.guessing && scopeAST != null)
					{
						scopeAST.setType(TokenDefaultType);
					}
					
					if (LA(1) == TokenType53)
					{
						Common.CommonSignal andAST = (Common.CommonSignal)base.astFactory.create(LT(1));
						base.astFactory.addASTChild(ast189, andAST);
						match(TokenType53);
						Common.CommonSignal closeAST = (Common.CommonSignal)base.astFactory.create(LT(1));
						base.astFactory.addASTChild(ast189, closeAST);
						match(TokenType54);
					}
					else if (!OperatorFirstSet.member(LA(1)))
					{
						throw new Common.NestedErrorException(LT(1), getFilename());
					}
				}
				else if (!OperatorFirstSet.member(LA(1)))
				{
					throw new Common.NestedErrorException(LT(1), getFilename());
				}
				
				if (0 == base.inputState.guessing)
				{
					// Pops and reports every stacked name with accumulatedText and true; nothing
					// is reported while accumulatedText is empty.
					while (nameStack.Count > 0 && accumulatedText != "")
					{
						reportClassVarType((string) nameStack.Pop(), accumulatedText, true);
					}
				}
				
				if (LA(1) == TokenHyphen)
				{
					Common.CommonSignal nameAST2 = (Common.CommonSignal)base.astFactory.create(LT(1));
					base.astFactory.addASTChild(ast189, nameAST2);
					match(TokenHyphen);
					ParseArguments();
					if (0 == base.inputState.guessing)
					{
						base.astFactory.addASTChild(ast189, base.returnAST);
					}
				}
				else if (LA(1) == PlusToken)
				{
					ParseAssignment4();
					if (0 == base.inputState.guessing)
					{
						base.astFactory.addASTChild(ast189, base.returnAST);
					}
				}
				else if (!ExpressionRecoverySet.member(LA(1)))
				{
					throw new Common.NestedErrorException(LT(1), getFilename());
				}
				resultAST = (Common.CommonSignal)ast189.root;
			}
			catch (Common.RecognitionError ex)
			{
				if (0 == base.inputState.guessing)
				{
					reportException(ex);
					consume();
					consumeUntil(ExpressionRecoverySet);
				}
				else
				{
					throw;
				}
			}
			//Return the CommonAST.
			base.returnAST = resultAST;
		} finally { // debugging
			traceOut(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("UBS_Name1", 1189845103)));
		}
	}
	
	/// <summary>
	/// Turns one of six tokens into an interned string and returns it; returnAST stays null because
	/// the string is the real result. Outside guessing the string is set, so a guess returns "".
	/// After a reported error the parser skips to NameRecoverySet, and the method also returns "".
	/// </summary>
	public string ParseName() {
		XenoCode.Profiling.MethodDefine1.Null();
		long ticks = XenoCode.User.Profile.Profile.OnEntry(1132);
		
		string returnString;
		
		traceIn(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("LexeetBe", 1417729590)));
		try {
			base.returnAST = null;
			Common.TreeBuilder a600 = new Common.TreeBuilder();
			Common.CommonSignal aboyAST = null;
			string lexeetstring = "";
			
			try {      // for error handling
				switch (LA(1))
				{
				case 112:
					{
						match(112);
						if (0 == base.inputState.guessing)
						{
							lexeetstring = string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 783057598));
						}
					}
					break;
				case FirstNameToken:
					{
						match(FirstNameToken);
						if (0 == base.inputState.guessing)
						{
							lexeetstring = string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("public", 1038939122));
						}
					}
					break;
				case SecondNameToken:
					{
						match(SecondNameToken);
						if (0 == base.inputState.guessing)
						{
							lexeetstring = string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("protected", 239120979));
						}
					}
					break;
				case ThirdNameToken:
					{
						match(ThirdNameToken);
						if (0 == base.inputState.guessing)
						{
							lexeetstring = string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("private", 1242495727));
						}
					}
					break;
				case 145:
					{
						match(145);
						if (0 == base.inputState.guessing)
						{
							lexeetstring = string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 135495566));
						}
					}
					break;
				case 146:
					{
						match(146);
						if (0 == base.inputState.guessing)
						{
							lexeetstring = string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1302570329));
						}
					}
					break;
				default:
					{
						throw new Common.NestedErrorException(LT(1), getFilename());
					}
				}
			}
			catch (Common.RecognitionError ex)
			{
				if (0 != base.inputState.guessing)
				{
					throw;
				}
				else
				{
					reportException(ex);
					consume();
					consumeUntil(NameRecoverySet);
				}
			}
			//Return the CommonAST.
			base.returnAST = aboyAST;
			returnString = lexeetstring;
		} finally { // debugging
			traceOut(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("LexeetBe", 1429951327)));
		}
		XenoCode.User.Profile.Profile.OnExit(ticks);
		return returnString;
	}
	
	/// <summary>
	/// An optional prefix is consumed first: an AtToken, or a NewlineToken with an optional
	/// TokenType56. Then exactly one of three forms must follow: a cast or call when TokenType60
	/// matches on trial, a terminal whose start is in OperandStartSet, or an assignment starting
	/// with PlusToken.
	/// </summary>
	public void ParseArguments() {
		XenoCode.Profiling.MethodDefine1.Null();
		long ticks = XenoCode.User.Profile.Profile.OnEntry(1133);
		
		traceIn(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("results_parameters", 1921117293)));
		try {
			base.returnAST = null;
			Common.TreeBuilder ast47 = new Common.TreeBuilder();
			Common.CommonSignal resultAST = null;
			
			switch (LA(1))
			{
			case AtToken:
				{
					if (0 == base.inputState.guessing)
					{
						base.astFactory.addASTChild(ast47, base.astFactory.create(LT(1)));
					}
					match(AtToken);
				}
				break;
			case NewlineToken:
				{
					if (0 == base.inputState.guessing)
					{
						base.astFactory.addASTChild(ast47, base.astFactory.create(LT(1)));
					}
					match(NewlineToken);
					if (LA(1) == TokenType56)
					{
						Common.CommonSignal nomen = (Common.CommonSignal)base.astFactory.create(LT(1));
						base.astFactory.addASTChild(ast47, nomen);
						match(TokenType56);
					}
				}
				break;
			default:
				break;
			}
			
			// Only the main part is covered by this handler; its errors recover by skipping to
			// ArgumentRecoverySet, while the prefix above has no handler of its own.
			try {      // for error handling
				bool synPredMatched65 = false;
				if (LA(1) == TokenType60)
				{
					int _m65 = mark();
					synPredMatched65 = true;
					base.inputState.guessing++;
					try {
						match(TokenType60);
					}
					catch (Common.RecognitionError)
					{
						synPredMatched65 = false;
					}
					rewind(_m65);
					base.inputState.guessing--;
				}
				if (synPredMatched65)
				{
					ParseCastOrCall();
					if (0 == base.inputState.guessing)
					{
						base.astFactory.addASTChild(ast47, base.returnAST);
					}
					resultAST = (Common.CommonSignal)ast47.root;
				}
				else if (OperandStartSet.member(LA(1)))
				{
					ParseTerminal();
					if (0 == base.inputState.guessing)
					{
						base.astFactory.addASTChild(ast47, base.returnAST);
					}
					resultAST = (Common.CommonSignal)ast47.root;
				}
				else if (LA(1) == PlusToken)
				{
					ParseAssignment4();
					if (0 == base.inputState.guessing)
					{
						base.astFactory.addASTChild(ast47, base.returnAST);
					}
					resultAST = (Common.CommonSignal)ast47.root;
				}
				else
				{
					throw new Common.NestedErrorException(LT(1), getFilename());
				}
			}
			catch (Common.RecognitionError ex)
			{
				if (0 == base.inputState.guessing)
				{
					reportException(ex);
					consume();
					consumeUntil(ArgumentRecoverySet);
				}
				else
				{
					throw;
				}
			}
			//Return the CommonAST
			base.returnAST = resultAST;
		} finally { // debugging
			traceOut(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("results_parameters", 1923357553)));
		}
	}
}
