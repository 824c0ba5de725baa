/*
 * Recursive-descent rules that each build a subtree. Each rule clears ReturnTree, picks an
 * alternative from the lookahead token and, where needed, a trial parse, and adds each sub-rule's
 * ReturnTree to a local TreeBuilder only when State.Guessing is zero. It then publishes the
 * builder's root as its own ReturnTree. SpeculateSignalAlternative runs the trial parses with
 * State.Guessing raised and the input rewound afterwards, so a RecognitionError there only means
 * the alternative does not fit. Outside speculation, errors are reported and input is skipped to a
 * rule-specific follow set, leaving ReturnTree null for that rule.
 */
using System;

public partial class SignalParser : Common.ParserBase
{
    /// <summary>
    /// Returns whether the alternative parses from the current position without a RecognitionError.
    /// Either way the input is rewound to the mark, so the caller sees no tokens consumed.
    /// </summary>
    private bool SpeculateSignalAlternative(Action alternative)
    {
        int marker = mark();
        bool matched = true;
        // Raising Guessing makes every nested rule rethrow instead of reporting and recovering. It
        // also stops them adding nodes, so a trial parse neither prints errors nor leaves tree
        // fragments.
        State.Guessing++;
        try
        {
            alternative();
        }
        catch (Common.RecognitionError)
        {
            matched = false;
        }
        // Rewinding before Guessing is lowered restores the exact token position the caller
        // tested. The real parse that follows then starts from the same token.
        rewind(marker);
        State.Guessing--;
        return matched;
    }

    /// <summary>
    /// Parses a single value and retypes its root node to TokenType221; the rule's tree is whatever
    /// the builder holds afterwards.
    /// </summary>
    public void ParseSignalStatement()
    //throws Common.RecognitionError
    {
        traceIn(string.Intern(Common.Lines.StringDecoder.Decode("", 727232790)));
        try
        {
            // ReturnTree is shared by every rule and overwritten by each call, so it is cleared
            // first. That way an early failure leaves null, not a tree from an earlier rule.
            ReturnTree = null;
            Common.TreeBuilder builder = new Common.TreeBuilder();
            Common.CommonSignal result = null;
            Common.CommonSignal value = null;
            try
            {
                try
                {
                    // Any result must be read from ReturnTree right after this call, before
                    // another rule overwrites it.
                    ParseValue();
                    if (State.Guessing == 0)
                    {
                        value = (Common.CommonSignal)ReturnTree;
                        Adaptor.AddChild(builder, ReturnTree);
                    }
                }
                catch (Common.RecognitionError valueError)
                {
                    // When not guessing, a failed value is reported here and parsing continues
                    // without skipping tokens. Value stays null, so the retype below is skipped.
                    // While guessing, the error is rethrown so the enclosing trial parse fails.
                    if (State.Guessing == 0)
                    {
                        ReportError(valueError);
                    }
                    else
                    {
                        throw;
                    }
                }
                // The null check covers the reported-error path above, where no value tree was
                // captured.
                if (State.Guessing == 0 && value != null)
                {
                    value.setType(TokenType221);
                }
                result = (Common.CommonSignal)builder.Root;
            }
            catch (Common.RecognitionError error)
            {
                // Reached only for errors outside the inner value handler. Consuming one token
                // before consumeUntil ensures progress even if the bad token is already in
                // ExpectBlockEnd, so a caller's retry cannot loop on it.
                if (State.Guessing == 0)
                {
                    ReportError(error);
                    consume();
                    consumeUntil(ExpectBlockEnd);
                }
                else
                {
                    throw;
                }
            }
            ReturnTree = result;
        }
        finally
        {
            traceOut(string.Intern(Common.Lines.StringDecoder.Decode("", 1541240649)));
        }
    }

    /// <summary>
    /// Parses an optional leading token-4 construct, then one of thirteen alternatives. Each is
    /// tried in order: the first whose start set contains LA(1) and whose trial parse succeeds
    /// wins, and a final alternative needs only a token range. The winning alternative's tree is
    /// added to the builder.
    /// </summary>
    public void ParseSignalExpression()
    //throws Common.RecognitionError
    {
        traceIn(string.Intern(Common.Lines.StringDecoder.Decode("", 1130088000)));
        try
        {
            ReturnTree = null;
            Common.TreeBuilder builder = new Common.TreeBuilder();
            Common.CommonSignal result = null;
            try
            {
                // The leading part is optional. It is parsed only when the trial match of token 4
                // succeeds; otherwise LA(1) must be in ExpectBlockStart or the rule fails at once.
                bool importAhead = false;
                if (LA(1) == 4)
                {
                    importAhead = SpeculateSignalAlternative(() => match(4));
                }
                if (importAhead)
                {
                    ParseImportDirective();
                    if (State.Guessing == 0)
                    {
                        Adaptor.AddChild(builder, ReturnTree);
                    }
                }
                else if (!ExpectBlockStart.member(LA(1)))
                {
                    throw new Common.NestedErrorException(LT(1), getFilename());
                }

                // These two alternatives share a guard and both parse ParseStatement2. They are
                // told apart only by the token after the simple expressions: BlockEndToken here,
                // ArrowToken in the next. For example, expressions followed by BlockEndToken
                // choose this branch.
                if (ArgumentStart.member(LA(1)) && SpeculateSignalAlternative(() =>
                {
                    while (ArgFirstSet.member(LA(1)))
                    {
                        ParseSimpleExpression();
                    }
                    match(BlockEndToken);
                }))
                {
                    ParseStatement2();
                    if (State.Guessing == 0)
                    {
                        Adaptor.AddChild(builder, ReturnTree);
                    }
                }
                else if (ArgumentStart.member(LA(1)) && SpeculateSignalAlternative(() =>
                {
                    while (ArgFirstSet.member(LA(1)))
                    {
                        ParseSimpleExpression();
                    }
                    match(ArrowToken);
                }))
                {
                    ParseStatement2();
                    if (State.Guessing == 0)
                    {
                        Adaptor.AddChild(builder, ReturnTree);
                    }
                }
                else if (AccessStart.member(LA(1)) && SpeculateSignalAlternative(() =>
                {
                    while (ClassBodyStart.member(LA(1)))
                    {
                        ParseQualifiedName();
                    }
                    match(7);
                }))
                {
                    ParseSignalList();
                    if (State.Guessing == 0)
                    {
                        Adaptor.AddChild(builder, ReturnTree);
                    }
                }
                else if (ExpectOperator.member(LA(1)) && SpeculateSignalAlternative(() =>
                {
                    while (ClassBodyStart.member(LA(1)))
                    {
                        ParseQualifiedName();
                    }
                    match(8);
                }))
                {
                    ParseClassDeclaration();
                    if (State.Guessing == 0)
                    {
                        Adaptor.AddChild(builder, ReturnTree);
                    }
                }
                else if (ArrayStart.member(LA(1)) && SpeculateSignalAlternative(() =>
                {
                    while (ClassBodyStart.member(LA(1)))
                    {
                        ParseQualifiedName();
                    }
                    match(9);
                }))
                {
                    ParseImportClause();
                    if (State.Guessing == 0)
                    {
                        Adaptor.AddChild(builder, ReturnTree);
                    }
                }
                else if (ExpectDeclarationStart.member(LA(1)) && SpeculateSignalAlternative(() =>
                {
                    while (ArgumentSet.member(LA(1)))
                    {
                        ParseDeclarator();
                    }
                    match(5);
                }))
                {
                    ParseClassDefinition();
                    if (State.Guessing == 0)
                    {
                        Adaptor.AddChild(builder, ReturnTree);
                    }
                }
                else if (ExpectStatementStart.member(LA(1)) && SpeculateSignalAlternative(() =>
                {
                    // At most one qualified name is allowed before TokenKeyword here. When none is
                    // present, the next token must already be TokenKeyword, so other tokens fail
                    // the trial parse at once.
                    if (ClassBodyStart.member(LA(1)))
                    {
                        ParseQualifiedName();
                    }
                    else if (LA(1) != TokenKeyword)
                    {
                        throw new Common.NestedErrorException(LT(1), getFilename());
                    }
                    match(TokenKeyword);
                }))
                {
                    ParseParameterList();
                    if (State.Guessing == 0)
                    {
                        Adaptor.AddChild(builder, ReturnTree);
                    }
                }
                else if (DeclFirstSet.member(LA(1)) && SpeculateSignalAlternative(() =>
                {
                    // The trial requires one or more ParseDeclarator2 matches, followed by an
                    // expression and an operand. Only then is ParseDeclarators run on the real
                    // input.
                    int count = 0;
                    while (DeclFirstSet.member(LA(1)))
                    {
                        ParseDeclarator2();
                        count++;
                    }
                    if (count < 1)
                    {
                        throw new Common.NestedErrorException(LT(1), getFilename());
                    }
                    ParseExpression2();
                    ParseOperand();
                }))
                {
                    ParseDeclarators();
                    if (State.Guessing == 0)
                    {
                        Adaptor.AddChild(builder, ReturnTree);
                    }
                }
                else if (ExpectCallStart.member(LA(1)) && SpeculateSignalAlternative(() =>
                {
                    while (ClassBodyStart.member(LA(1)))
                    {
                        ParseQualifiedName();
                    }
                    match(TokenBracketOpen2);
                }))
                {
                    ParseSignalList2();
                    if (State.Guessing == 0)
                    {
                        Adaptor.AddChild(builder, ReturnTree);
                    }
                }
                else if (ArgumentFollowSet.member(LA(1)) && SpeculateSignalAlternative(() =>
                {
                    while (ExpectIndexStart.member(LA(1)))
                    {
                        ParseBlock();
                    }
                    match(TokenPipe2);
                }))
                {
                    ParseQualifiedName4();
                    if (State.Guessing == 0)
                    {
                        Adaptor.AddChild(builder, ReturnTree);
                    }
                }
                else if (ExpectExpressionStart.member(LA(1)) && SpeculateSignalAlternative(() =>
                {
                    while (DeclarationFirstSet.member(LA(1)))
                    {
                        ParseAssignment();
                    }
                    match(Ampersand);
                }))
                {
                    ParseClassBody();
                    if (State.Guessing == 0)
                    {
                        Adaptor.AddChild(builder, ReturnTree);
                    }
                }
                else if (ConditionSet.member(LA(1)) && SpeculateSignalAlternative(() =>
                {
                    while (LA(1) >= Limit && LA(1) <= TokenQuestion2)
                    {
                        ParseModifiers();
                    }
                    match(TokenBraceOpen);
                    // The optional part is chosen by a token-number range check, not a set. Any
                    // token outside FirstOperatorToken..LastOperatorToken must then be the closing
                    // token.
                    if (LA(1) >= FirstOperatorToken && LA(1) <= LastOperatorToken)
                    {
                        ParseModifiers2();
                    }
                    else if (LA(1) != BlockEndToken)
                    {
                        throw new Common.NestedErrorException(LT(1), getFilename());
                    }
                    match(BlockEndToken);
                }))
                {
                    ParseMethodDeclaration();
                    if (State.Guessing == 0)
                    {
                        Adaptor.AddChild(builder, ReturnTree);
                    }
                }
                else if (ConditionSet.member(LA(1)) && SpeculateSignalAlternative(() =>
                {
                    while (LA(1) >= Limit && LA(1) <= TokenQuestion2)
                    {
                        ParseModifiers();
                    }
                    match(TokenBraceOpen);
                    if (LA(1) >= FirstOperatorToken && LA(1) <= LastOperatorToken)
                    {
                        ParseModifiers2();
                    }
                    else if (LA(1) != ArrowToken)
                    {
                        throw new Common.NestedErrorException(LT(1), getFilename());
                    }
                    match(ArrowToken);
                }))
                {
                    ParseMemberList();
                    if (State.Guessing == 0)
                    {
                        Adaptor.AddChild(builder, ReturnTree);
                    }
                }
                else if (LA(1) >= TokenThirtyFour && LA(1) <= TokenRangeEnd)
                {
                    ParseOperand();
                    if (State.Guessing == 0)
                    {
                        Adaptor.AddChild(builder, ReturnTree);
                    }
                }
                else
                {
                    // No alternative fits, so the rule fails. The catch below reports it, or
                    // rethrows it while guessing.
                    throw new Common.NestedErrorException(LT(1), getFilename());
                }
                result = (Common.CommonSignal)builder.Root;
            }
            catch (Common.RecognitionError error)
            {
                // While guessing, the error is rethrown so an outer trial parse reports this
                // alternative as not matching.
                if (State.Guessing != 0)
                {
                    throw;
                }
                ReportError(error);
                consume();
                // Result is still null here, so the rule publishes no tree after recovery.
                consumeUntil(ExpectStatementFollow);
            }
            ReturnTree = result;
        }
        finally
        {
            traceOut(string.Intern(Common.Lines.StringDecoder.Decode("", 483046544)));
        }
    }

    /// <summary>
    /// Like ParseSignalExpression, with an optional leading token-4 part and then a choice among
    /// five qualified-name-prefixed alternatives. The difference is that the whole choice is
    /// skipped when the next token is type 1, leaving a tree with at most the leading part.
    /// </summary>
    public void ParseSignalTerm()
    //throws Common.RecognitionError
    {
        traceIn(string.Intern(Common.Lines.StringDecoder.Decode("", 481660714)));
        try
        {
            ReturnTree = null;
            Common.TreeBuilder builder = new Common.TreeBuilder();
            Common.CommonSignal result = null;
            try
            {
                bool importAhead = false;
                if (LA(1) == 4)
                {
                    importAhead = SpeculateSignalAlternative(() => match(4));
                }
                if (importAhead)
                {
                    ParseImportDirective();
                    if (State.Guessing == 0)
                    {
                        Adaptor.AddChild(builder, ReturnTree);
                    }
                }
                else if (!ExpectBlockEnd.member(LA(1)))
                {
                    throw new Common.NestedErrorException(LT(1), getFilename());
                }

                // With token type 1 next, no second part is required, and the rule succeeds with
                // only what was built so far.
                if (LA(1) != 1)
                {
                    if (AccessStart.member(LA(1)) && SpeculateSignalAlternative(() =>
                    {
                        while (ClassBodyStart.member(LA(1)))
                        {
                            ParseQualifiedName();
                        }
                        match(7);
                    }))
                    {
                        ParseSignalList();
                        if (State.Guessing == 0)
                        {
                            Adaptor.AddChild(builder, ReturnTree);
                        }
                    }
                    else if (ExpectOperator.member(LA(1)) && SpeculateSignalAlternative(() =>
                    {
                        while (ClassBodyStart.member(LA(1)))
                        {
                            ParseQualifiedName();
                        }
                        match(8);
                    }))
                    {
                        ParseClassDeclaration();
                        if (State.Guessing == 0)
                        {
                            Adaptor.AddChild(builder, ReturnTree);
                        }
                    }
                    else if (ArrayStart.member(LA(1)) && SpeculateSignalAlternative(() =>
                    {
                        while (ClassBodyStart.member(LA(1)))
                        {
                            ParseQualifiedName();
                        }
                        match(9);
                    }))
                    {
                        ParseImportClause();
                        if (State.Guessing == 0)
                        {
                            Adaptor.AddChild(builder, ReturnTree);
                        }
                    }
                    else if (ExpectDeclarationStart.member(LA(1)) && SpeculateSignalAlternative(() =>
                    {
                        while (ArgumentSet.member(LA(1)))
                        {
                            ParseDeclarator();
                        }
                        match(5);
                    }))
                    {
                        ParseClassDefinition();
                        if (State.Guessing == 0)
                        {
                            Adaptor.AddChild(builder, ReturnTree);
                        }
                    }
                    else if (ExpectStatementStart.member(LA(1)) && SpeculateSignalAlternative(() =>
                    {
                        // This version allows any number of qualified names before TokenKeyword.
                        // ParseSignalExpression allows at most one.
                        while (ClassBodyStart.member(LA(1)))
                        {
                            ParseQualifiedName();
                        }
                        match(TokenKeyword);
                    }))
                    {
                        ParseParameterList();
                        if (State.Guessing == 0)
                        {
                            Adaptor.AddChild(builder, ReturnTree);
                        }
                    }
                    else
                    {
                        throw new Common.NestedErrorException(LT(1), getFilename());
                    }
                }
                result = (Common.CommonSignal)builder.Root;
            }
            catch (Common.RecognitionError error)
            {
                if (State.Guessing != 0)
                {
                    throw;
                }
                ReportError(error);
                consume();
                // Recovery skips to DeclarationFollowSet, the follow set used only by this rule.
                consumeUntil(DeclarationFollowSet);
            }
            ReturnTree = result;
        }
        finally
        {
            traceOut(string.Intern(Common.Lines.StringDecoder.Decode("", 1676553993)));
        }
    }

    /// <summary>
    /// Parses a list of ParseDeclaration7 items separated by TokenType31. Each separator becomes a
    /// node between the items, so D sep D sep D gives five children in order.
    /// </summary>
    public void ParseSignalFactor()
    //throws Common.RecognitionError
    {
        traceIn(string.Intern(Common.Lines.StringDecoder.Decode("", 1611124567)));
        try
        {
            ReturnTree = null;
            Common.TreeBuilder builder = new Common.TreeBuilder();
            Common.CommonSignal result = null;
            Common.CommonSignal separator;
            try
            {
                ParseDeclaration7();
                if (State.Guessing == 0)
                {
                    Adaptor.AddChild(builder, ReturnTree);
                }
                // The loop stops at the first token that is not TokenType31, so a trailing item
                // after a separator is always required by the following ParseDeclaration7 call.
                while (LA(1) == TokenType31)
                {
                    separator = null;
                    // The node is created from LT(1) before match consumes it, so it wraps the
                    // separator token itself.
                    separator = (Common.CommonSignal)Adaptor.Create(LT(1));
                    Adaptor.AddChild(builder, separator);
                    match(TokenType31);
                    ParseDeclaration7();
                    if (State.Guessing == 0)
                    {
                        Adaptor.AddChild(builder, ReturnTree);
                    }
                }
                result = (Common.CommonSignal)builder.Root;
            }
            catch (Common.RecognitionError error)
            {
                if (State.Guessing == 0)
                {
                    ReportError(error);
                    consume();
                    // Recovery skips to ExpectSignalBlockEnd after consuming at least one token.
                    consumeUntil(ExpectSignalBlockEnd);
                }
                else
                {
                    throw;
                }
            }
            ReturnTree = result;
        }
        finally
        {
            traceOut(string.Intern(Common.Lines.StringDecoder.Decode("", 1431259188)));
        }
    }

    /// <summary>
    /// Parses TokenArrow followed by a program, giving a tree with the arrow node followed by the
    /// program's tree.
    /// </summary>
    public void ParseSignalPrimary()
    //throws Common.RecognitionError
    {
        traceIn(string.Intern(Common.Lines.StringDecoder.Decode("", 257611102)));
        try
        {
            ReturnTree = null;
            Common.TreeBuilder builder = new Common.TreeBuilder();
            Common.CommonSignal result = null;
            Common.CommonSignal arrow;
            try
            {
                arrow = null;
                // Created from LT(1) before match so the node wraps the TokenArrow token. If the
                // token is not TokenArrow, match throws and the catch below handles it.
                arrow = (Common.CommonSignal)Adaptor.Create(LT(1));
                Adaptor.AddChild(builder, arrow);
                match(TokenArrow);
                ParseProgram();
                if (State.Guessing == 0)
                {
                    Adaptor.AddChild(builder, ReturnTree);
                }
                result = (Common.CommonSignal)builder.Root;
            }
            catch (Common.RecognitionError error)
            {
                if (State.Guessing == 0)
                {
                    ReportError(error);
                    consume();
                    // As in the other rules, one token is consumed before skipping to
                    // RecoverSetOne, and ReturnTree ends up null.
                    consumeUntil(RecoverSetOne);
                }
                else
                {
                    throw;
                }
            }
            ReturnTree = result;
        }
        finally
        {
            traceOut(string.Intern(Common.Lines.StringDecoder.Decode("", 922540241)));
        }
    }
}
