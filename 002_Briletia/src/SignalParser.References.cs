/*
 * Recursive-descent rules of a token parser that check token sequences with match and lookahead
 * (LA gives the type of an upcoming token, LT the token itself) and, in every rule but
 * ParseProgram3, collect nodes for matched tokens and for each subrule's result in a fresh
 * TreeBuilder. Each rule clears the shared ReturnAst on entry, reads it after every subrule call
 * as that subrule's tree, and leaves its own tree there on exit, so a caller must read ReturnAst
 * right after a call, before the next call overwrites it. InputState.Guessing counts active trial
 * parses: while it is above zero subrule trees are not attached and any RecognitionError is
 * rethrown to the guessing code. At zero the error is reported, tokens are skipped up to a
 * rule-specific set, and the rule leaves null in ReturnAst because its local tree is only assigned
 * once the whole rule has matched.
 */
using Common;
using Common.Lines;

public partial class SignalParser : ParserBase
{
    /// <summary>
    /// Requires the fixed token run CloseBracket, TokenSixtyTwo, TokenEightyThree, TokenEightyFour,
    /// KeywordSignal, followed by an operand, a ParseBlock4 block and an expression. No TreeBuilder
    /// is used and programAst is never given a value, so ReturnAst is null when this method
    /// returns, whatever the subrules left in it.
    /// </summary>
    public void ParseProgram3() {
        CommonSignal programAst;
        traceIn(string.Intern(StringDecoder.Decode("", 2114637941)));
        try {
            ReturnAst = null;
            programAst = null;
            try {
                match(TokenCloseBracket);
                match(TokenSixtyTwo);
                match(TokenEightyThree);
                match(TokenEightyFour);
                match(KeywordSignal);
                ParseOperand();
                // The warning is raised only outside a trial parse, so a guess that later rewinds
                // does not report it.
                if( InputState.Guessing == 0 ) {
                    reportWarning(string.Intern(StringDecoder.Decode("", 1317389932)));
                }
                ParseBlock4();
                ParseExpression();
            }
            catch (RecognitionError ex) {
                if( InputState.Guessing == 0 ) {
                    ReportError(ex);
                    consume();
                    // One token is consumed before skipping so that recovery always advances, even
                    // when the offending token is already in ContinuationSet.
                    consumeUntil(ContinuationSet);
                }
                else {
                    throw;
                }
            }
            ReturnAst = programAst;
        }
        finally {
            // Being in finally, the trace exit is recorded on normal return, on recovery and when
            // an error is rethrown during guessing.
            traceOut(string.Intern(StringDecoder.Decode("", 1652600723)));
        }
    }

    /// <summary>
    /// Matches KeywordNot, a terminal, an optional close paren, an operand, any number of statement
    /// bodies, then either a run of ParseTerm3 terms or a run of ParseExpressionList2 lists, and
    /// finally an expression, with all parts collected as children of one TreeBuilder.
    /// </summary>
    public void ParseBlock4() {
        TreeBuilder currentAst;
        CommonSignal blockAst;
        traceIn(string.Intern(StringDecoder.Decode("", 628772711)));
        try {
            ReturnAst = null;
            currentAst = new TreeBuilder();
            blockAst = null;
            try {
                // The node for the KeywordNot token is created and added before match checks the
                // token, and this happens even while guessing; if match throws, blockAst stays
                // null and the partial tree is discarded.
                Token startToken = LT(1);
                CommonSignal startNode = (CommonSignal)Adaptor.Create(startToken);
                Adaptor.AddChild(currentAst, startNode);
                match(KeywordNot);
                ParseTerminal();
                if( InputState.Guessing == 0 ) {
                    Adaptor.AddChild(currentAst, ReturnAst);
                }
                // The close paren is optional: when it is absent, the next token type must lie in
                // the inclusive range TokenThirtyFour to TokenRangeEnd, and that token is left
                // unconsumed for ParseOperand; any type outside the range is an error.
                if (LA(1) == TokenCloseParen) {
                    Token closeToken = LT(1);
                    CommonSignal closeNode = (CommonSignal)Adaptor.Create(closeToken);
                    Adaptor.AddChild(currentAst, closeNode);
                    match(TokenCloseParen);
                }
                else if (LA(1) < TokenThirtyFour || LA(1) > TokenRangeEnd) {
                    throw new NestedErrorException(LT(1), getFilename());
                }
                ParseOperand();
                if( InputState.Guessing == 0 ) {
                    Adaptor.AddChild(currentAst, ReturnAst);
                }
                // Zero or more statement bodies follow, continuing as long as the next token
                // belongs to ExpressionFirstSet2.
                while (ExpressionFirstSet2.member(LA(1))) {
                    ParseStatementBody();
                    if( InputState.Guessing == 0 ) {
                        Adaptor.AddChild(currentAst, ReturnAst);
                    }
                }
                // The next token picks the tail form. TokenRangeEnd starts one or more terms.
                // TokenEnd runs the same loop for zero iterations, which makes an empty tail
                // legal. TokenEighty starts one or more lists, and every other token is an error.
                switch( LA(1)) {
                    case TokenRangeEnd:
                    case TokenEnd:
                    {
                        // For example RangeEnd a RangeEnd b End yields two ParseTerm3 children
                        // before ParseExpression runs.
                        while (LA(1) == TokenRangeEnd) {
                            ParseTerm3();
                            if( InputState.Guessing == 0 ) {
                                Adaptor.AddChild(currentAst, ReturnAst);
                            }
                        }
                        break;
                    }
                    case TokenEighty:
                    {
                        while (LA(1) == TokenEighty) {
                            // ParseExpressionList2 consumes trailing RangeEnd terms itself, so
                            // this branch never needs a term loop after the lists.
                            ParseExpressionList2();
                            if( InputState.Guessing == 0 ) {
                                Adaptor.AddChild(currentAst, ReturnAst);
                            }
                        }
                        break;
                    }
                    default:
                    {
                        throw new NestedErrorException(LT(1), getFilename());
                    }
                }
                ParseExpression();
                if( InputState.Guessing == 0 ) {
                    Adaptor.AddChild(currentAst, ReturnAst);
                }
                blockAst = (CommonSignal)currentAst.Root;
            }
            catch (RecognitionError ex) {
                // During a trial parse the error is passed to the guessing code instead of being
                // reported, so the guess can fail cleanly and rewind.
                if( InputState.Guessing != 0 ) {
                    throw;
                }
                ReportError(ex);
                consume();
                consumeUntil(RecoverySet);
            }
            ReturnAst = blockAst;
        }
        finally {
            traceOut(string.Intern(StringDecoder.Decode("", 921116574)));
        }
    }

    /// <summary>
    /// Matches KeywordNot, a terminal, a ParseUnary2 part that must start with a close paren, and a
    /// ParsePrimary part that may be empty, and adds their trees as children in that order.
    /// </summary>
    public void ParseAssignment6() {
        TreeBuilder currentAst;
        CommonSignal assignmentAst;
        traceIn(string.Intern(StringDecoder.Decode("", 45713103)));
        try {
            ReturnAst = null;
            currentAst = new TreeBuilder();
            assignmentAst = null;
            try {
                Token startToken = LT(1);
                CommonSignal startNode = (CommonSignal)Adaptor.Create(startToken);
                Adaptor.AddChild(currentAst, startNode);
                match(KeywordNot);
                ParseTerminal();
                if( InputState.Guessing == 0 ) {
                    Adaptor.AddChild(currentAst, ReturnAst);
                }
                // ParseUnary2 matches TokenCloseParen first, so a missing close paren here raises
                // an error inside ParseUnary2 and is recovered there, not in this method.
                ParseUnary2();
                if( InputState.Guessing == 0 ) {
                    Adaptor.AddChild(currentAst, ReturnAst);
                }
                // ParsePrimary can match nothing, so this call succeeds without consuming when the
                // next token is in RecoverySet.
                ParsePrimary();
                if( InputState.Guessing == 0 ) {
                    Adaptor.AddChild(currentAst, ReturnAst);
                }
                assignmentAst = (CommonSignal)currentAst.Root;
            }
            catch (RecognitionError ex) {
                if( InputState.Guessing == 0 ) {
                    ReportError(ex);
                    consume();
                    consumeUntil(RecoverySet);
                }
                else {
                    throw;
                }
            }
            ReturnAst = assignmentAst;
        }
        finally {
            traceOut(string.Intern(StringDecoder.Decode("", 1001937692)));
        }
    }

    /// <summary>
    /// Matches one term: TokenRangeEnd, an operand, then statement bodies for as long as the next
    /// token is in ExpressionFirstSet2.
    /// </summary>
    public void ParseTerm3() {
        TreeBuilder currentAst;
        CommonSignal termAst;
        traceIn(string.Intern(StringDecoder.Decode("", 1804900383)));
        try {
            ReturnAst = null;
            currentAst = new TreeBuilder();
            termAst = null;
            try {
                Token startToken = LT(1);
                CommonSignal startNode = (CommonSignal)Adaptor.Create(startToken);
                Adaptor.AddChild(currentAst, startNode);
                match(TokenRangeEnd);
                ParseOperand();
                if( InputState.Guessing == 0 ) {
                    Adaptor.AddChild(currentAst, ReturnAst);
                }
                while (ExpressionFirstSet2.member(LA(1))) {
                    ParseStatementBody();
                    if( InputState.Guessing == 0 ) {
                        Adaptor.AddChild(currentAst, ReturnAst);
                    }
                }
                termAst = (CommonSignal)currentAst.Root;
            }
            catch (RecognitionError ex) {
                if( InputState.Guessing == 0 ) {
                    ReportError(ex);
                    consume();
                    // FollowSetFour is also the recovery set of ParseExpressionList2, which calls
                    // this rule in its trailing loop.
                    consumeUntil(FollowSetFour);
                }
                else {
                    throw;
                }
            }
            ReturnAst = termAst;
        }
        finally {
            traceOut(string.Intern(StringDecoder.Decode("", 804276220)));
        }
    }

    /// <summary>
    /// Matches TokenEighty, a terminal, a required close paren, an operand and statement bodies,
    /// then nested lists and trailing terms, recursing into itself for each nested TokenEighty.
    /// </summary>
    public void ParseExpressionList2() {
        TreeBuilder currentAst;
        CommonSignal listAst;
        traceIn(string.Intern(StringDecoder.Decode("", 1841922468)));
        try {
            ReturnAst = null;
            currentAst = new TreeBuilder();
            listAst = null;
            try {
                Token startToken = LT(1);
                CommonSignal startNode = (CommonSignal)Adaptor.Create(startToken);
                Adaptor.AddChild(currentAst, startNode);
                match(TokenEighty);
                ParseTerminal();
                if( InputState.Guessing == 0 ) {
                    Adaptor.AddChild(currentAst, ReturnAst);
                }
                // Unlike ParseBlock4, the close paren is mandatory here; match throws if it is
                // missing.
                Token closeToken = LT(1);
                CommonSignal closeNode = (CommonSignal)Adaptor.Create(closeToken);
                Adaptor.AddChild(currentAst, closeNode);
                match(TokenCloseParen);
                ParseOperand();
                if( InputState.Guessing == 0 ) {
                    Adaptor.AddChild(currentAst, ReturnAst);
                }
                while (ExpressionFirstSet2.member(LA(1))) {
                    ParseStatementBody();
                    if( InputState.Guessing == 0 ) {
                        Adaptor.AddChild(currentAst, ReturnAst);
                    }
                }
                // Recursion decides where later parts attach. For 80 x ) a 80 y ) b RangeEnd c,
                // the outer call sees the second 80 and recurses. The inner call's own term loop
                // then consumes RangeEnd c, so that term becomes a child of the inner list and the
                // outer term loop finds nothing.
                while (LA(1) == TokenEighty) {
                    ParseExpressionList2();
                    if( InputState.Guessing == 0 ) {
                        Adaptor.AddChild(currentAst, ReturnAst);
                    }
                }
                while (LA(1) == TokenRangeEnd) {
                    ParseTerm3();
                    if( InputState.Guessing == 0 ) {
                        Adaptor.AddChild(currentAst, ReturnAst);
                    }
                }
                listAst = (CommonSignal)currentAst.Root;
            }
            catch (RecognitionError ex) {
                if( InputState.Guessing == 0 ) {
                    ReportError(ex);
                    consume();
                    consumeUntil(FollowSetFour);
                }
                else {
                    throw;
                }
            }
            ReturnAst = listAst;
        }
        finally {
            traceOut(string.Intern(StringDecoder.Decode("", 1540288758)));
        }
    }

    /// <summary>
    /// Matches TokenCloseParen followed by exactly one statement body, adding the close paren node
    /// and the body's tree as children.
    /// </summary>
    public void ParseUnary2() {
        TreeBuilder currentAst;
        CommonSignal unaryAst;
        traceIn(string.Intern(StringDecoder.Decode("", 2147128316)));
        try {
            ReturnAst = null;
            currentAst = new TreeBuilder();
            unaryAst = null;
            try {
                Token startToken = LT(1);
                CommonSignal startNode = (CommonSignal)Adaptor.Create(startToken);
                Adaptor.AddChild(currentAst, startNode);
                match(TokenCloseParen);
                ParseStatementBody();
                if( InputState.Guessing == 0 ) {
                    Adaptor.AddChild(currentAst, ReturnAst);
                }
                unaryAst = (CommonSignal)currentAst.Root;
            }
            catch (RecognitionError ex) {
                if( InputState.Guessing == 0 ) {
                    ReportError(ex);
                    consume();
                    consumeUntil(RecoverySet);
                }
                else {
                    throw;
                }
            }
            ReturnAst = unaryAst;
        }
        finally {
            traceOut(string.Intern(StringDecoder.Decode("", 1013634598)));
        }
    }

    /// <summary>
    /// Matches either TokenRangeEnd followed by one statement body, or nothing at all.
    /// </summary>
    public void ParsePrimary() {
        TreeBuilder currentAst;
        CommonSignal primaryAst;
        traceIn(string.Intern(StringDecoder.Decode("", 142938898)));
        try {
            ReturnAst = null;
            currentAst = new TreeBuilder();
            primaryAst = null;
            try {
                // The empty alternative is accepted only when the next token is in RecoverySet,
                // which is also this rule's recovery set; any other token is reported as an error.
                if (LA(1) == TokenRangeEnd) {
                    Token startToken = LT(1);
                    CommonSignal startNode = (CommonSignal)Adaptor.Create(startToken);
                    Adaptor.AddChild(currentAst, startNode);
                    match(TokenRangeEnd);
                    ParseStatementBody();
                    if( InputState.Guessing == 0 ) {
                        Adaptor.AddChild(currentAst, ReturnAst);
                    }
                }
                else if (!RecoverySet.member(LA(1))) {
                    throw new NestedErrorException(LT(1), getFilename());
                }
                primaryAst = (CommonSignal)currentAst.Root;
            }
            catch (RecognitionError ex) {
                if( InputState.Guessing == 0 ) {
                    ReportError(ex);
                    consume();
                    consumeUntil(RecoverySet);
                }
                else {
                    throw;
                }
            }
            ReturnAst = primaryAst;
        }
        finally {
            traceOut(string.Intern(StringDecoder.Decode("", 834759005)));
        }
    }

    /// <summary>
    /// Chooses between two forms that both start with TokenCloseBracket. A trial match of
    /// CloseBracket RangeEnd decides: if it succeeds, ParseArguments2 is used, otherwise
    /// ParseReference.
    /// </summary>
    public void ParseCondition2() {
        TreeBuilder currentAst;
        CommonSignal conditionAst;
        traceIn(string.Intern(StringDecoder.Decode("", 1947360991)));
        try {
            ReturnAst = null;
            currentAst = new TreeBuilder();
            conditionAst = null;
            try {
                bool predicateMatched = false;
                // The trial runs only when the first token fits; for any other first token
                // predicateMatched stays false and the else branch reports the error.
                if (LA(1) == TokenCloseBracket) {
                    // The marker records the input position so that the trial match can be undone
                    // whatever its outcome.
                    int marker = mark();
                    predicateMatched = true;
                    // Raising Guessing makes match failures inside the trial throw instead of
                    // being reported or recovered.
                    InputState.Guessing++;
                    try {
                        match(TokenCloseBracket);
                        match(TokenRangeEnd);
                    }
                    catch (RecognitionError) {
                        // A RecognitionError here only means the trial failed; it is swallowed and
                        // turned into choosing the other alternative.
                        predicateMatched = false;
                    }
                    // The rewind runs on both paths, so the chosen rule sees the CloseBracket
                    // again and matches it for real; Guessing is then lowered back to its value on
                    // entry.
                    rewind(marker);
                    InputState.Guessing--;
                }
                // For example CloseBracket RangeEnd x goes to ParseArguments2, while CloseBracket
                // followed by any other token goes to ParseReference.
                if (predicateMatched) {
                    ParseArguments2();
                    if( InputState.Guessing == 0 ) {
                        Adaptor.AddChild(currentAst, ReturnAst);
                    }
                }
                else if (LA(1) == TokenCloseBracket) {
                    ParseReference();
                    if( InputState.Guessing == 0 ) {
                        Adaptor.AddChild(currentAst, ReturnAst);
                    }
                }
                else {
                    throw new NestedErrorException(LT(1), getFilename());
                }
                conditionAst = (CommonSignal)currentAst.Root;
            }
            catch (RecognitionError ex) {
                if( InputState.Guessing != 0 ) {
                    throw;
                }
                ReportError(ex);
                consume();
                consumeUntil(FollowSetFive);
            }
            ReturnAst = conditionAst;
        }
        finally {
            traceOut(string.Intern(StringDecoder.Decode("", 552417032)));
        }
    }

    /// <summary>
    /// Matches CloseBracket, RangeEnd, an operand and statement bodies, which is the form confirmed
    /// by the trial in ParseCondition2.
    /// </summary>
    public void ParseArguments2() {
        TreeBuilder currentAst;
        CommonSignal argumentsAst;
        traceIn(string.Intern(StringDecoder.Decode("", 323152326)));
        try {
            ReturnAst = null;
            currentAst = new TreeBuilder();
            argumentsAst = null;
            try {
                Token startToken = LT(1);
                CommonSignal rootNode = (CommonSignal)Adaptor.Create(startToken);
                // The CloseBracket node is passed to MakeRoot rather than AddChild; this method
                // and ParseReference are the only rules in this file that do so.
                Adaptor.MakeRoot(currentAst, rootNode);
                match(TokenCloseBracket);
                // The RangeEnd node is created from LT(1) before match checks it, so it is added
                // even if the match then fails.
                CommonSignal rangeNode = (CommonSignal)Adaptor.Create(LT(1));
                Adaptor.AddChild(currentAst, rangeNode);
                match(TokenRangeEnd);
                ParseOperand();
                if( InputState.Guessing == 0 ) {
                    Adaptor.AddChild(currentAst, ReturnAst);
                }
                while (ExpressionFirstSet2.member(LA(1))) {
                    ParseStatementBody();
                    if( InputState.Guessing == 0 ) {
                        Adaptor.AddChild(currentAst, ReturnAst);
                    }
                }
                argumentsAst = (CommonSignal)currentAst.Root;
            }
            catch (RecognitionError ex) {
                if( InputState.Guessing == 0 ) {
                    ReportError(ex);
                    consume();
                    consumeUntil(FollowSetFive);
                }
                else {
                    throw;
                }
            }
            ReturnAst = argumentsAst;
        }
        finally {
            traceOut(string.Intern(StringDecoder.Decode("", 449196409)));
        }
    }

    /// <summary>
    /// Matches CloseBracket, a ParseSuffix sequence, an operand and statement bodies, with the
    /// CloseBracket node made the root through MakeRoot.
    /// </summary>
    public void ParseReference() {
        TreeBuilder currentAst;
        CommonSignal referenceAst;
        traceIn(string.Intern(StringDecoder.Decode("", 1141853631)));
        try {
            ReturnAst = null;
            currentAst = new TreeBuilder();
            referenceAst = null;
            try {
                Token startToken = LT(1);
                CommonSignal rootNode = (CommonSignal)Adaptor.Create(startToken);
                Adaptor.MakeRoot(currentAst, rootNode);
                match(TokenCloseBracket);
                // ParseSuffix must match at least one ParseOperand5 part, so a CloseBracket not
                // followed by an operand start or TokenEightyThree fails inside ParseSuffix.
                ParseSuffix();
                if( InputState.Guessing == 0 ) {
                    Adaptor.AddChild(currentAst, ReturnAst);
                }
                ParseOperand();
                if( InputState.Guessing == 0 ) {
                    Adaptor.AddChild(currentAst, ReturnAst);
                }
                while (ExpressionFirstSet2.member(LA(1))) {
                    ParseStatementBody();
                    if( InputState.Guessing == 0 ) {
                        Adaptor.AddChild(currentAst, ReturnAst);
                    }
                }
                referenceAst = (CommonSignal)currentAst.Root;
            }
            catch (RecognitionError ex) {
                if( InputState.Guessing == 0 ) {
                    ReportError(ex);
                    consume();
                    consumeUntil(FollowSetFive);
                }
                else {
                    throw;
                }
            }
            ReturnAst = referenceAst;
        }
        finally {
            traceOut(string.Intern(StringDecoder.Decode("", 616066588)));
        }
    }

    /// <summary>
    /// Matches one or more ParseOperand5 parts separated by TokenType31, keeping a node for each
    /// separator between the operand trees.
    /// </summary>
    public void ParseSuffix() {
        TreeBuilder currentAst;
        CommonSignal suffixAst;
        traceIn(string.Intern(StringDecoder.Decode("", 1245421819)));
        try {
            ReturnAst = null;
            currentAst = new TreeBuilder();
            suffixAst = null;
            try {
                ParseOperand5();
                if( InputState.Guessing == 0 ) {
                    Adaptor.AddChild(currentAst, ReturnAst);
                }
                // For example a T31 b T31 c gives the children a, separator, b, separator, c; the
                // loop stops at the first token that is not TokenType31.
                while (LA(1) == TokenType31) {
                    CommonSignal separatorNode = (CommonSignal)Adaptor.Create(LT(1));
                    Adaptor.AddChild(currentAst, separatorNode);
                    match(TokenType31);
                    ParseOperand5();
                    if( InputState.Guessing == 0 ) {
                        Adaptor.AddChild(currentAst, ReturnAst);
                    }
                }
                suffixAst = (CommonSignal)currentAst.Root;
            }
            catch (RecognitionError ex) {
                if( InputState.Guessing == 0 ) {
                    ReportError(ex);
                    consume();
                    // RecoverSetOne is used only by this rule in this file.
                    consumeUntil(RecoverSetOne);
                }
                else {
                    throw;
                }
            }
            ReturnAst = suffixAst;
        }
        finally {
            traceOut(string.Intern(StringDecoder.Decode("", 675479039)));
        }
    }

    /// <summary>
    /// Matches either TokenEightyThree followed by a signal chain and a terminal, or a terminal
    /// that starts with a token in OperandStartSet, optionally followed by TokenEightyFour and a
    /// second terminal.
    /// </summary>
    public void ParseOperand5() {
        TreeBuilder currentAst;
        CommonSignal operandAst;
        traceIn(string.Intern(StringDecoder.Decode("", 2063529461)));
        try {
            ReturnAst = null;
            currentAst = new TreeBuilder();
            operandAst = null;
            try {
                // The TokenEightyThree check comes first, so that token always selects the chain
                // form, even if it is also a member of OperandStartSet.
                if (LA(1) == TokenEightyThree) {
                    CommonSignal chainNode = (CommonSignal)Adaptor.Create(LT(1));
                    Adaptor.AddChild(currentAst, chainNode);
                    match(TokenEightyThree);
                    ParseSignalChain();
                    if( InputState.Guessing == 0 ) {
                        Adaptor.AddChild(currentAst, ReturnAst);
                    }
                    ParseTerminal();
                    if( InputState.Guessing == 0 ) {
                        Adaptor.AddChild(currentAst, ReturnAst);
                    }
                }
                else if (OperandStartSet.member(LA(1))) {
                    ParseTerminal();
                    if( InputState.Guessing == 0 ) {
                        Adaptor.AddChild(currentAst, ReturnAst);
                    }
                    // After a single terminal, the optional TokenEightyFour part may be left out
                    // only when the next token is in ExpressionRecoverySet; for example terminal )
                    // is accepted only if TokenCloseParen is in that set.
                    if (LA(1) == TokenEightyFour) {
                        CommonSignal operatorNode = (CommonSignal)Adaptor.Create(LT(1));
                        Adaptor.AddChild(currentAst, operatorNode);
                        match(TokenEightyFour);
                        ParseTerminal();
                        if( InputState.Guessing == 0 ) {
                            Adaptor.AddChild(currentAst, ReturnAst);
                        }
                    }
                    else if (!ExpressionRecoverySet.member(LA(1))) {
                        throw new NestedErrorException(LT(1), getFilename());
                    }
                }
                else {
                    // A first token that is neither TokenEightyThree nor in OperandStartSet is an
                    // error, recovered below by skipping to ExpressionRecoverySet.
                    throw new NestedErrorException(LT(1), getFilename());
                }
                operandAst = (CommonSignal)currentAst.Root;
            }
            catch (RecognitionError ex) {
                // The Guessing test comes first here, but the result is the same as in the other
                // rules: rethrow while guessing, otherwise report and recover.
                if( InputState.Guessing != 0 ) {
                    throw;
                }
                ReportError(ex);
                consume();
                consumeUntil(ExpressionRecoverySet);
            }
            ReturnAst = operandAst;
        }
        finally {
            traceOut(string.Intern(StringDecoder.Decode("", 1105394651)));
        }
    }
}
