public partial class SignalParser : Common.ParserBase
{
/// <summary>
/// Matches exactly one token and returns it as a one-node tree in returnAST. ParseChainedTerms
/// calls it for the term before TokenJoin. Any lookahead outside the listed cases raises
/// NestedErrorException, which the outer catch reports and recovers from.
/// </summary>
public void ParseStatement5()
{
XenoCode.Profiling.MethodDefine1.Null();
long onEntry = XenoCode.User.Profile.Profile.OnEntry(1171);
base.traceIn("primitiveExpr");
try
{
// Clearing returnAST first means a caller that reads it after a recovered error sees null rather
// than the tree left by an earlier rule.
base.returnAST = null;
Common.TreeBuilder currentTree = new Common.TreeBuilder();
Common.CommonSignal result = null;
try
{
// Every case in the first group just matches la itself, so admitting another token to this
// alternative only needs a new case label.
int la = base.LA(1);
switch (la)
{
case TokenYield:
case TokenZone:
case TokenArrow3:
case TokenPipe2:
case Percent2:
case Dollar:
case TokenBegin:
case Pipe:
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
case TokenEnd:
case Percent:
case TokenType174:
case BreakKeyword:
case TokenDecide:
case TokenNot:
case TokenDeclare:
{
Common.CommonSignal node = (Common.CommonSignal)(object)base.astFactory.create(base.LT(1));
base.astFactory.addASTChild(currentTree, node);
base.match(la);
result = (Common.CommonSignal)(object)currentTree.root;
break;
}
case TokenType32:
{
// TokenType32 has its own handler. A mismatch is reported here and parsing goes on with whatever
// tree was built, without the consume-and-skip recovery of the outer catch.
try
{
Common.Token token = base.LT(1);
Common.CommonSignal node = (Common.CommonSignal)(object)base.astFactory.create(token);
base.astFactory.addASTChild(currentTree, node);
base.match(TokenType32);
}
catch (Common.RecognitionError tokenError)
{
if (base.inputState.guessing != 0)
{
throw;
}
reportException(tokenError);
}
result = (Common.CommonSignal)(object)currentTree.root;
break;
}
default:
{
throw new Common.NestedErrorException(base.LT(1), base.getFilename());
}
}
}
catch (Common.RecognitionError ex)
{
// A nonzero guessing count means a syntactic predicate is probing ahead, so the error must
// propagate for the predicate to fail. Only at zero is it reported, the offending token consumed,
// and input skipped to FollowStatementEnd.
if (base.inputState.guessing != 0)
{
throw;
}
reportException(ex);
base.consume();
base.consumeUntil(FollowStatementEnd);
}
base.returnAST = result;
}
finally
{
// traceOut sits in finally so every traceIn is paired, even when an error is rethrown during
// guessing.
base.traceOut("primitiveExpr");
}
}

/// <summary>
/// Parses an optional operand followed by any number of TokenType31-separated operands, and keeps
/// each separator as its own sibling node. An operand is parsed only when the lookahead is in
/// FirstTerm. A lookahead in FirstFactor is accepted with no operand, and anything else is an
/// error. For example, a list starting with TokenType31 gets a separator node with no operand
/// before it.
/// </summary>
public void ParseArgumentList3()
{
XenoCode.Profiling.MethodDefine1.Null();
long onEntry = XenoCode.User.Profile.Profile.OnEntry(1172);
base.traceIn("labeledExprList");
try
{
base.returnAST = null;
Common.TreeBuilder currentTree = new Common.TreeBuilder();
Common.CommonSignal result = null;
try
{
if (FirstTerm.member(base.LA(1)))
{
ParseOperand4();
// Subrule results are linked in only when not guessing, so a predicate's trial parse does not add
// them to the tree.
if (base.inputState.guessing == 0)
{
base.astFactory.addASTChild(currentTree, base.returnAST);
}
}
else if (!FirstFactor.member(base.LA(1)))
{
throw new Common.NestedErrorException(base.LT(1), base.getFilename());
}
while (base.LA(1) == TokenType31)
{
Common.CommonSignal separator = (Common.CommonSignal)(object)base.astFactory.create(base.LT(1));
base.astFactory.addASTChild(currentTree, separator);
base.match(TokenType31);
if (FirstTerm.member(base.LA(1)))
{
ParseOperand4();
if (base.inputState.guessing == 0)
{
base.astFactory.addASTChild(currentTree, base.returnAST);
}
}
else if (!FirstFactor.member(base.LA(1)))
{
throw new Common.NestedErrorException(base.LT(1), base.getFilename());
}
}
result = (Common.CommonSignal)(object)currentTree.root;
}
catch (Common.RecognitionError ex)
{
// Outside guessing, recovery reports the error, consumes one token and skips to ContinuationSet.
// During guessing the error is rethrown instead.
if (0 == base.inputState.guessing)
{
reportException(ex);
base.consume();
base.consumeUntil(ContinuationSet);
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
base.traceOut("labeledExprList");
}
}

/// <summary>
/// Requires at least one chained term, then repeats separator plus chained term while the lookahead
/// is TokenType31. Unlike ParseArgumentList3, no element may be left out. All elements and
/// separators become siblings in one tree.
/// </summary>
public void ParseDelimitedList()
{
XenoCode.Profiling.MethodDefine1.Null();
long onEntry = XenoCode.User.Profile.Profile.OnEntry(1173);
base.traceIn("labeledExprDotlist");
try
{
base.returnAST = null;
Common.TreeBuilder currentTree = new Common.TreeBuilder();
Common.CommonSignal result = null;
try
{
ParseChainedTerms();
if (base.inputState.guessing == 0)
{
base.astFactory.addASTChild(currentTree, base.returnAST);
}
while (base.LA(1) == TokenType31)
{
Common.CommonSignal separator = (Common.CommonSignal)(object)base.astFactory.create(base.LT(1));
base.astFactory.addASTChild(currentTree, separator);
base.match(TokenType31);
ParseChainedTerms();
if (base.inputState.guessing == 0)
{
base.astFactory.addASTChild(currentTree, base.returnAST);
}
}
result = (Common.CommonSignal)(object)currentTree.root;
}
catch (Common.RecognitionError ex)
{
if (0 == base.inputState.guessing)
{
reportException(ex);
base.consume();
base.consumeUntil(AtomRecoverySet);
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
base.traceOut("labeledExprDotlist");
}
}

/// <summary>
/// Chooses among three alternatives by testing the lookahead against OperandStartSet, then
/// ArgumentStartSet4, then AtToken, in that order. A token in both sets therefore always goes to
/// ParseTerminal. The AtToken form keeps the at token as a node followed by the tree from
/// ParseExpression6.
/// </summary>
public void ParseOperand4()
{
XenoCode.Profiling.MethodDefine1.Null();
long onEntry = XenoCode.User.Profile.Profile.OnEntry(1174);
base.traceIn("labeledExpr");
try
{
base.returnAST = null;
Common.TreeBuilder currentTree = new Common.TreeBuilder();
Common.CommonSignal result = null;
try
{
if (OperandStartSet.member(base.LA(1)))
{
ParseTerminal();
if (base.inputState.guessing == 0)
{
base.astFactory.addASTChild(currentTree, base.returnAST);
}
result = (Common.CommonSignal)(object)currentTree.root;
}
else if (ArgumentStartSet4.member(base.LA(1)))
{
ParseAction();
if (base.inputState.guessing == 0)
{
base.astFactory.addASTChild(currentTree, base.returnAST);
}
result = (Common.CommonSignal)(object)currentTree.root;
}
else if (base.LA(1) == AtToken)
{
Common.CommonSignal atNode = (Common.CommonSignal)(object)base.astFactory.create(base.LT(1));
base.astFactory.addASTChild(currentTree, atNode);
base.match(AtToken);
ParseExpression6();
if (base.inputState.guessing == 0)
{
base.astFactory.addASTChild(currentTree, base.returnAST);
}
result = (Common.CommonSignal)(object)currentTree.root;
}
else
{
throw new Common.NestedErrorException(base.LT(1), base.getFilename());
}
}
catch (Common.RecognitionError ex)
{
if (0 == base.inputState.guessing)
{
reportException(ex);
base.consume();
// Resynchronises on FirstFactor, the same set ParseArgumentList3 checks when a list slot has no
// operand.
base.consumeUntil(FirstFactor);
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
base.traceOut("labeledExpr");
}
}

/// <summary>
/// Parses the fixed sequence of one token, TokenJoin, TokenHyphen and a terminal, giving four
/// sibling nodes. TokenJoin and TokenHyphen must appear in that order. A mismatch on either throws
/// from match and falls into the recovery below, which skips to AtomRecoverySet.
/// </summary>
public void ParseChainedTerms()
{
XenoCode.Profiling.MethodDefine1.Null();
long onEntry = XenoCode.User.Profile.Profile.OnEntry(1175);
base.traceIn(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1636777880)));
try
{
base.returnAST = null;
Common.TreeBuilder currentTree = new Common.TreeBuilder();
Common.CommonSignal result = null;
try
{
ParseStatement5();
if (base.inputState.guessing == 0)
{
base.astFactory.addASTChild(currentTree, base.returnAST);
}
Common.Token joinToken = base.LT(1);
Common.CommonSignal joinNode = (Common.CommonSignal)(object)base.astFactory.create(joinToken);
base.astFactory.addASTChild(currentTree, joinNode);
base.match(TokenJoin);
Common.Token hyphenToken = base.LT(1);
Common.CommonSignal hyphenNode = (Common.CommonSignal)(object)base.astFactory.create(hyphenToken);
base.astFactory.addASTChild(currentTree, hyphenNode);
base.match(TokenHyphen);
ParseTerminal();
if (base.inputState.guessing == 0)
{
base.astFactory.addASTChild(currentTree, base.returnAST);
}
result = (Common.CommonSignal)(object)currentTree.root;
}
catch (Common.RecognitionError ex)
{
if (0 == base.inputState.guessing)
{
reportException(ex);
base.consume();
base.consumeUntil(AtomRecoverySet);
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
base.traceOut(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 436734505)));
}
}

/// <summary>
/// Decides on one lookahead token: KeywordNot goes to ParseGroup3 and TokenOpenBracket goes to
/// ParseSequence2. Anything else is an error and is resynchronised on RecoverySet, the same set
/// both callees use.
/// </summary>
public void ParseBlockBody()
{
XenoCode.Profiling.MethodDefine1.Null();
long onEntry = XenoCode.User.Profile.Profile.OnEntry(1176);
base.traceIn(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 506846069)));
try
{
base.returnAST = null;
Common.TreeBuilder currentTree = new Common.TreeBuilder();
Common.CommonSignal result = null;
try
{
if (base.LA(1) == KeywordNot)
{
ParseGroup3();
if (base.inputState.guessing == 0)
{
base.astFactory.addASTChild(currentTree, base.returnAST);
}
result = (Common.CommonSignal)(object)currentTree.root;
}
else if (base.LA(1) == TokenOpenBracket)
{
ParseSequence2();
if (base.inputState.guessing == 0)
{
base.astFactory.addASTChild(currentTree, base.returnAST);
}
result = (Common.CommonSignal)(object)currentTree.root;
}
else
{
throw new Common.NestedErrorException(base.LT(1), base.getFilename());
}
}
catch (Common.RecognitionError ex)
{
if (0 == base.inputState.guessing)
{
reportException(ex);
base.consume();
base.consumeUntil(RecoverySet);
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
base.traceOut(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1602148207)));
}
}

/// <summary>
/// Both alternatives start with KeywordNot, so one token cannot decide between them. A syntactic
/// predicate tries KeywordNot, terminal, TokenCloseParen and operand, and chooses ParseBlock4 if
/// that trial succeeds, otherwise ParseAssignment6.
/// </summary>
public void ParseGroup3()
{
XenoCode.Profiling.MethodDefine1.Null();
long onEntry = XenoCode.User.Profile.Profile.OnEntry(1177);
base.traceIn(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1325361235)));
try
{
base.returnAST = null;
Common.TreeBuilder currentTree = new Common.TreeBuilder();
Common.CommonSignal result = null;
try
{
bool synPredMatched = false;
if (base.LA(1) == KeywordNot)
{
// mark and rewind restore the input position after the trial. Raising guessing makes nested rules
// rethrow errors instead of reporting and consuming. The counter is lowered after the rewind
// whether or not the trial matched.
int marker = base.mark();
synPredMatched = true;
base.inputState.guessing = base.inputState.guessing + 1;
try
{
base.match(KeywordNot);
ParseTerminal();
base.match(TokenCloseParen);
ParseOperand();
}
catch (Common.RecognitionError)
{
synPredMatched = false;
}
base.rewind(marker);
base.inputState.guessing = base.inputState.guessing - 1;
}
// For example, input reading KeywordNot, terminal, TokenCloseParen, operand sets synPredMatched,
// and the real parse re-reads those same tokens through ParseBlock4. Input that starts with
// KeywordNot but fails the trial goes to ParseAssignment6.
if (synPredMatched)
{
ParseBlock4();
if (base.inputState.guessing == 0)
{
base.astFactory.addASTChild(currentTree, base.returnAST);
}
result = (Common.CommonSignal)(object)currentTree.root;
}
else if (base.LA(1) == KeywordNot)
{
ParseAssignment6();
if (base.inputState.guessing == 0)
{
base.astFactory.addASTChild(currentTree, base.returnAST);
}
result = (Common.CommonSignal)(object)currentTree.root;
}
else
{
throw new Common.NestedErrorException(base.LT(1), base.getFilename());
}
}
catch (Common.RecognitionError ex)
{
if (base.inputState.guessing != 0)
{
throw;
}
reportException(ex);
base.consume();
base.consumeUntil(RecoverySet);
}
base.returnAST = result;
}
finally
{
base.traceOut(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 152042066)));
}
}

/// <summary>
/// Makes the TokenOpenBracket token the root of its tree, so every later subtree becomes its child.
/// After an optional TokenCloseBracket it requires a terminal and an operand. It then needs at
/// least one ParseCondition2 while the lookahead is TokenCloseBracket, and ends with
/// ParseExpression.
/// </summary>
public void ParseSequence2()
{
XenoCode.Profiling.MethodDefine1.Null();
long onEntry = XenoCode.User.Profile.Profile.OnEntry(1178);
base.traceIn(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 2078025871)));
try
{
base.returnAST = null;
Common.TreeBuilder currentTree = new Common.TreeBuilder();
Common.CommonSignal result = null;
try
{
Common.CommonSignal rootNode = (Common.CommonSignal)(object)base.astFactory.create(base.LT(1));
base.astFactory.makeASTRoot(currentTree, rootNode);
base.match(TokenOpenBracket);
if (base.LA(1) == TokenCloseBracket)
{
base.match(TokenCloseBracket);
}
else if (!OperandStartSet.member(base.LA(1)))
{
throw new Common.NestedErrorException(base.LT(1), base.getFilename());
}
ParseTerminal();
if (base.inputState.guessing == 0)
{
base.astFactory.addASTChild(currentTree, base.returnAST);
}
ParseOperand();
if (base.inputState.guessing == 0)
{
base.astFactory.addASTChild(currentTree, base.returnAST);
}
// count enforces the one-or-more loop. If the lookahead after the operand is not
// TokenCloseBracket, count stays 0 and an error is raised before ParseExpression runs.
int count = 0;
while (base.LA(1) == TokenCloseBracket)
{
ParseCondition2();
if (base.inputState.guessing == 0)
{
base.astFactory.addASTChild(currentTree, base.returnAST);
}
count++;
}
if (count < 1)
{
throw new Common.NestedErrorException(base.LT(1), base.getFilename());
}
ParseExpression();
if (base.inputState.guessing == 0)
{
base.astFactory.addASTChild(currentTree, base.returnAST);
}
result = (Common.CommonSignal)(object)currentTree.root;
}
catch (Common.RecognitionError ex)
{
if (base.inputState.guessing != 0)
{
throw;
}
reportException(ex);
base.consume();
base.consumeUntil(RecoverySet);
}
base.returnAST = result;
}
finally
{
base.traceOut(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 816063579)));
}
}
}
