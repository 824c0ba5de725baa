public partial class SignalParser : Common.ParserBase
{
    /// <summary>
    /// Every constructor that sets fields resets the same parser state to the same starting values
    /// before initTokens runs, so a field added to the class needs the same line in each of the
    /// three constructor bodies that list them.
    /// </summary>
    protected SignalParser(Common.TokenBuffer tokenBuffer, int lookahead)
        : base(tokenBuffer, lookahead)
    {
        // All flags start false, the accumulated text starts empty and depth starts at zero for
        // each new parser instance.
        hasPendingDeclarations = false;
        hasBody = false;
        errorReported = false;
        flagged = false;
        accumulatedText = string.Empty;
        depth = 0;
        // The report collection and both stacks are new objects per instance, so two parsers never
        // share them.
        reportCollection = new System.Collections.Specialized.StringCollection();
        // Context, block, scope, method symbol and output start null, and code that reads them has
        // to expect null until something assigns them.
        context = null;
        currentBlock = null;
        activeScope = null;
        methodSymbol = null;
        scopeStack = new System.Collections.Stack();
        nameStack = new System.Collections.Stack();
        output = null;
        incomplete = false;
        // initTokens is called only after every field has its starting value, so anything it reads
        // is already set.
        initTokens();
    }

    /// <summary>
    /// The public overload fixes lookahead at 1, which matches the parse methods below: each
    /// decision looks only at LA(1) or LT(1).
    /// </summary>
    public SignalParser(Common.TokenBuffer tokenBuffer)
        : this(tokenBuffer, 1)
    {
    }

    /// <summary>
    /// Same reset as the token-buffer constructor, but the base class reads tokens from a board
    /// source instead of a prebuilt buffer.
    /// </summary>
    protected SignalParser(Common.IBoardSource lexer, int lookahead)
        : base(lexer, lookahead)
    {
        hasPendingDeclarations = false;
        hasBody = false;
        errorReported = false;
        flagged = false;
        accumulatedText = string.Empty;
        depth = 0;
        reportCollection = new System.Collections.Specialized.StringCollection();
        context = null;
        currentBlock = null;
        activeScope = null;
        methodSymbol = null;
        scopeStack = new System.Collections.Stack();
        nameStack = new System.Collections.Stack();
        output = null;
        incomplete = false;
        initTokens();
    }

    /// <summary>
    /// Chains to the protected lexer constructor with lookahead 1.
    /// </summary>
    public SignalParser(Common.IBoardSource lexer)
        : this(lexer, 1)
    {
    }

    /// <summary>
    /// Lookahead 1 is passed straight to the base here, so no overload taking a parser state
    /// accepts a different depth.
    /// </summary>
    public SignalParser(Common.ParserState state)
        : base(state, 1)
    {
        hasPendingDeclarations = false;
        hasBody = false;
        errorReported = false;
        flagged = false;
        accumulatedText = string.Empty;
        depth = 0;
        reportCollection = new System.Collections.Specialized.StringCollection();
        context = null;
        currentBlock = null;
        activeScope = null;
        methodSymbol = null;
        scopeStack = new System.Collections.Stack();
        nameStack = new System.Collections.Stack();
        output = null;
        incomplete = false;
        initTokens();
    }

    /// <summary>
    /// Top-level rule in three phases: a loop of declarations and operands, then a loop of groups
    /// and operands, then a loop of predicate-guarded alternatives, and finally a required token of
    /// type 1. Each called rule leaves its tree in ReturnTree, and this method adds it as a child
    /// of its own tree.
    /// </summary>
    public void ParseStatements()
    {
        Common.TreeBuilder tree;
        Common.CommonSignal result;
        // traceIn here and traceOut in the finally block bracket the rule, so the trace closes
        // even when an exception leaves the method.
        traceIn(string.Intern(Common.Lines.StringDecoder.Decode("", 1585019473)));
        try
        {
            // ReturnTree is cleared at entry so that a failed parse hands the caller null, not a
            // tree left over from an earlier call.
            ReturnTree = null;
            tree = new Common.TreeBuilder();
            result = null;
            try
            {
                // First phase: Assign starts a declaration and any type from TokenThirtyFour
                // through TokenRangeEnd starts an operand. Any other token ends the loop, which
                // may run zero times. Example: Assign, operand, Assign gives three children before
                // the second phase starts.
                while (true)
                {
                    if (LA(1) == Assign)
                    {
                        ParseDeclaration();
                        // Children are attached only when Guessing is 0, because during a
                        // predicate the trial parse will be rewound and its trees dropped.
                        if (InputState.Guessing == 0)
                            Adaptor.AddChild(tree, ReturnTree);
                    }
                    else if (LA(1) >= TokenThirtyFour && LA(1) <= TokenRangeEnd)
                    {
                        // This range test depends on the operand token types being numbered
                        // contiguously from TokenThirtyFour to TokenRangeEnd. ParseOperand's
                        // default case throws for a type inside the range that it has no case for.
                        ParseOperand();
                        if (InputState.Guessing == 0)
                            Adaptor.AddChild(tree, ReturnTree);
                    }
                    else
                    {
                        break;
                    }
                }
                // Second phase: once the first loop ends, Assign is no longer accepted here.
                // TokenThirty starts a group and operands are still allowed.
                while (true)
                {
                    if (LA(1) == TokenThirty)
                    {
                        ParseGroup();
                        if (InputState.Guessing == 0)
                            Adaptor.AddChild(tree, ReturnTree);
                    }
                    else if (LA(1) >= TokenThirtyFour && LA(1) <= TokenRangeEnd)
                    {
                        ParseOperand();
                        if (InputState.Guessing == 0)
                            Adaptor.AddChild(tree, ReturnTree);
                    }
                    else
                    {
                        break;
                    }
                }
                // Third phase: while LA(1) is in ExpressionFirstSet, each pass first handles an
                // optional import directive, then tries the remaining alternatives in a fixed
                // order. The first one whose predicate succeeds is parsed, and continue starts the
                // next pass.
                while (ExpressionFirstSet.member(LA(1)))
                {
                    // Each predicate marks the input position, raises Guessing, attempts a match,
                    // clears its flag on RecognitionError, then rewinds and lowers Guessing. The
                    // rewind happens in both outcomes, so a predicate never consumes input.
                    // Incrementing rather than setting Guessing lets predicates nest inside rules
                    // called during a trial.
                    bool importAhead = false;
                    if (LA(1) == 4)
                    {
                        int start = mark();
                        importAhead = true;
                        InputState.Guessing++;
                        try
                        {
                            match(4);
                        }
                        catch (Common.RecognitionError)
                        {
                            importAhead = false;
                        }
                        rewind(start);
                        InputState.Guessing--;
                    }
                    if (importAhead)
                    {
                        ParseImportDirective();
                        if (InputState.Guessing == 0)
                            Adaptor.AddChild(tree, ReturnTree);
                    }
                    else if (!ListEndSet.member(LA(1)))
                    {
                        throw new Common.NestedErrorException(LT(1), getFilename());
                    }

                    bool declarationAhead = false;
                    // Declaration predicate: any run of declarators, possibly empty, followed by
                    // type 5 selects ParseClassDefinition. If the run ends on another type,
                    // match(5) fails, the flag is cleared and the next alternative is tried.
                    if (ExpectDeclarationStart.member(LA(1)))
                    {
                        int start = mark();
                        declarationAhead = true;
                        InputState.Guessing++;
                        try
                        {
                            while (ArgumentSet.member(LA(1)))
                                ParseDeclarator();
                            match(5);
                        }
                        catch (Common.RecognitionError)
                        {
                            declarationAhead = false;
                        }
                        rewind(start);
                        InputState.Guessing--;
                    }
                    if (declarationAhead)
                    {
                        ParseClassDefinition();
                        if (InputState.Guessing == 0)
                            Adaptor.AddChild(tree, ReturnTree);
                        // continue skips every later alternative, so the order of these blocks
                        // decides which rule wins when several predicates would succeed on the
                        // same input.
                        continue;
                    }

                    // Bang2 is chosen by plain lookahead with no trial parse, because this
                    // alternative is picked from the first token alone.
                    if (LA(1) == Bang2)
                    {
                        ParseStatementBlock();
                        if (InputState.Guessing == 0)
                            Adaptor.AddChild(tree, ReturnTree);
                        continue;
                    }

                    // Type predicate: literal expressions while LA(1) is between Limit and
                    // TokenFourteen, then type 6, selects ParseTypeReference.
                    bool typeAhead = false;
                    if (ModifierStart.member(LA(1)))
                    {
                        int start = mark();
                        typeAhead = true;
                        InputState.Guessing++;
                        try
                        {
                            while (LA(1) >= Limit && LA(1) <= TokenFourteen)
                                ParseLiteralExpression();
                            match(6);
                        }
                        catch (Common.RecognitionError)
                        {
                            typeAhead = false;
                        }
                        rewind(start);
                        InputState.Guessing--;
                    }
                    if (typeAhead)
                    {
                        ParseTypeReference();
                        if (InputState.Guessing == 0)
                            Adaptor.AddChild(tree, ReturnTree);
                        continue;
                    }

                    // Signal-list predicate: qualified names while LA(1) is in ClassBodyStart,
                    // then type 7, selects ParseSignalList.
                    bool signalAhead = false;
                    if (AccessStart.member(LA(1)))
                    {
                        int start = mark();
                        signalAhead = true;
                        InputState.Guessing++;
                        try
                        {
                            while (ClassBodyStart.member(LA(1)))
                                ParseQualifiedName();
                            match(7);
                        }
                        catch (Common.RecognitionError)
                        {
                            signalAhead = false;
                        }
                        rewind(start);
                        InputState.Guessing--;
                    }
                    if (signalAhead)
                    {
                        ParseSignalList();
                        if (InputState.Guessing == 0)
                            Adaptor.AddChild(tree, ReturnTree);
                        continue;
                    }

                    // Same run of qualified names, but ending in type 8 selects
                    // ParseClassDeclaration instead, so the closing token alone separates these
                    // alternatives.
                    bool classAhead = false;
                    if (ExpectOperator.member(LA(1)))
                    {
                        int start = mark();
                        classAhead = true;
                        InputState.Guessing++;
                        try
                        {
                            while (ClassBodyStart.member(LA(1)))
                                ParseQualifiedName();
                            match(8);
                        }
                        catch (Common.RecognitionError)
                        {
                            classAhead = false;
                        }
                        rewind(start);
                        InputState.Guessing--;
                    }
                    if (classAhead)
                    {
                        ParseClassDeclaration();
                        if (InputState.Guessing == 0)
                            Adaptor.AddChild(tree, ReturnTree);
                        continue;
                    }

                    // Qualified names ending in type 9 select ParseImportClause.
                    bool clauseAhead = false;
                    if (ArrayStart.member(LA(1)))
                    {
                        int start = mark();
                        clauseAhead = true;
                        InputState.Guessing++;
                        try
                        {
                            while (ClassBodyStart.member(LA(1)))
                                ParseQualifiedName();
                            match(9);
                        }
                        catch (Common.RecognitionError)
                        {
                            clauseAhead = false;
                        }
                        rewind(start);
                        InputState.Guessing--;
                    }
                    if (clauseAhead)
                    {
                        ParseImportClause();
                        if (InputState.Guessing == 0)
                            Adaptor.AddChild(tree, ReturnTree);
                        continue;
                    }

                    // The test is the same as the declaration predicate above: declarators then
                    // type 5 lead to ParseClassDefinition.
                    bool definitionAhead = false;
                    if (ExpectDeclarationStart.member(LA(1)))
                    {
                        int start = mark();
                        definitionAhead = true;
                        InputState.Guessing++;
                        try
                        {
                            while (ArgumentSet.member(LA(1)))
                                ParseDeclarator();
                            match(5);
                        }
                        catch (Common.RecognitionError)
                        {
                            definitionAhead = false;
                        }
                        rewind(start);
                        InputState.Guessing--;
                    }
                    if (definitionAhead)
                    {
                        ParseClassDefinition();
                        if (InputState.Guessing == 0)
                            Adaptor.AddChild(tree, ReturnTree);
                        continue;
                    }

                    // Qualified names ending in TokenKeyword select ParseParameterList.
                    bool parameterAhead = false;
                    if (ExpectStatementStart.member(LA(1)))
                    {
                        int start = mark();
                        parameterAhead = true;
                        InputState.Guessing++;
                        try
                        {
                            while (ClassBodyStart.member(LA(1)))
                                ParseQualifiedName();
                            match(TokenKeyword);
                        }
                        catch (Common.RecognitionError)
                        {
                            parameterAhead = false;
                        }
                        rewind(start);
                        InputState.Guessing--;
                    }
                    if (parameterAhead)
                    {
                        ParseParameterList();
                        if (InputState.Guessing == 0)
                            Adaptor.AddChild(tree, ReturnTree);
                        continue;
                    }

                    // The operand range is tried last and without a predicate, so any pass that
                    // fails every predicate can still take an operand here.
                    if (LA(1) >= TokenThirtyFour && LA(1) <= TokenRangeEnd)
                    {
                        ParseOperand();
                        if (InputState.Guessing == 0)
                            Adaptor.AddChild(tree, ReturnTree);
                        continue;
                    }

                    // No alternative fits the current token, so the thrown error goes to the outer
                    // catch, which reports it or rethrows it when guessing.
                    throw new Common.NestedErrorException(LT(1), getFilename());
                }
                // After the loop, a token of type 1 must follow. A mismatch outside guessing is
                // only reported, and the tree built so far is still returned.
                try
                {
                    LT(1);
                    match(1);
                }
                catch (Common.RecognitionError ex)
                {
                    if (InputState.Guessing != 0)
                        throw;
                    ReportError(ex);
                }
                // The result is read from the tree only after the end token is checked, so
                // ReturnTree holds every child collected by the three loops.
                result = (Common.CommonSignal)tree.Root;
            }
            catch (Common.RecognitionError ex)
            {
                // While guessing, the error is rethrown so the enclosing predicate sees the
                // failure and rewinds. Otherwise it is reported, the current token is consumed so
                // recovery always advances, and tokens are skipped up to DeclarationFollowSet.
                if (InputState.Guessing != 0)
                    throw;
                ReportError(ex);
                consume();
                consumeUntil(DeclarationFollowSet);
            }
            // On the recovery path result is still null, so the caller receives a null ReturnTree.
            ReturnTree = result;
        }
        finally
        {
            traceOut(string.Intern(Common.Lines.StringDecoder.Decode("", 648902450)));
        }
    }

    /// <summary>
    /// Builds a tree rooted at the Assign token. The root is followed by one marker token, one
    /// suffix token and an operand subtree. Example: Assign Percent2 Hash2 followed by an operand
    /// gives a root with children Percent2, Hash2 and the operand tree. The root's type is changed
    /// to DefaultTypeCode.
    /// </summary>
    public void ParseDeclaration()
    {
        Common.TreeBuilder tree;
        Common.CommonSignal result;
        Common.Token first;
        Common.CommonSignal root;
        traceIn(string.Intern(Common.Lines.StringDecoder.Decode("", 1035423743)));
        try
        {
            ReturnTree = null;
            tree = new Common.TreeBuilder();
            result = null;
            first = null;
            root = null;
            try
            {
                first = LT(1);
                // The root node is created from LT(1) before match, so it takes the Assign token
                // itself.
                root = (Common.CommonSignal)Adaptor.Create(first);
                Adaptor.MakeRoot(tree, root);
                match(Assign);
                // The retype is skipped while guessing because the node is thrown away when the
                // predicate rewinds.
                if (InputState.Guessing == 0)
                    root.setType(DefaultTypeCode);
                // Percent2 accepts Hash2 or Dollar as its suffix, while Tilde and Lambda both
                // accept Pipe2 or Caret. Any other marker reaches the default case and throws.
                switch (LA(1))
                {
                    case Percent2:
                    {
                        // Marker and suffix nodes are added to this tree directly, while the
                        // operand tree is attached only when Guessing is 0.
                        Common.CommonSignal marker = (Common.CommonSignal)Adaptor.Create(LT(1));
                        Adaptor.AddChild(tree, marker);
                        match(Percent2);
                        if (LA(1) == Hash2)
                        {
                            Common.CommonSignal suffix = (Common.CommonSignal)Adaptor.Create(LT(1));
                            Adaptor.AddChild(tree, suffix);
                            match(Hash2);
                        }
                        else if (LA(1) == Dollar)
                        {
                            Common.CommonSignal suffix = (Common.CommonSignal)Adaptor.Create(LT(1));
                            Adaptor.AddChild(tree, suffix);
                            match(Dollar);
                        }
                        else
                        {
                            // A missing or wrong suffix throws here. The catch below reports it
                            // when not guessing, or rethrows it inside a predicate.
                            throw new Common.NestedErrorException(LT(1), getFilename());
                        }
                        ParseOperand();
                        if (InputState.Guessing == 0)
                            Adaptor.AddChild(tree, ReturnTree);
                        break;
                    }
                    case Tilde:
                    {
                        Common.CommonSignal marker = (Common.CommonSignal)Adaptor.Create(LT(1));
                        Adaptor.AddChild(tree, marker);
                        match(Tilde);
                        if (LA(1) == Pipe2)
                        {
                            Common.CommonSignal suffix = (Common.CommonSignal)Adaptor.Create(LT(1));
                            Adaptor.AddChild(tree, suffix);
                            match(Pipe2);
                        }
                        else if (LA(1) == Caret)
                        {
                            Common.CommonSignal suffix = (Common.CommonSignal)Adaptor.Create(LT(1));
                            Adaptor.AddChild(tree, suffix);
                            match(Caret);
                        }
                        else
                        {
                            throw new Common.NestedErrorException(LT(1), getFilename());
                        }
                        ParseOperand();
                        if (InputState.Guessing == 0)
                            Adaptor.AddChild(tree, ReturnTree);
                        break;
                    }
                    case Lambda:
                    {
                        Common.CommonSignal marker = (Common.CommonSignal)Adaptor.Create(LT(1));
                        Adaptor.AddChild(tree, marker);
                        match(Lambda);
                        if (LA(1) == Pipe2)
                        {
                            Common.CommonSignal suffix = (Common.CommonSignal)Adaptor.Create(LT(1));
                            Adaptor.AddChild(tree, suffix);
                            match(Pipe2);
                        }
                        else if (LA(1) == Caret)
                        {
                            Common.CommonSignal suffix = (Common.CommonSignal)Adaptor.Create(LT(1));
                            Adaptor.AddChild(tree, suffix);
                            match(Caret);
                        }
                        else
                        {
                            throw new Common.NestedErrorException(LT(1), getFilename());
                        }
                        ParseOperand();
                        if (InputState.Guessing == 0)
                            Adaptor.AddChild(tree, ReturnTree);
                        break;
                    }
                    default:
                        throw new Common.NestedErrorException(LT(1), getFilename());
                }
                result = (Common.CommonSignal)tree.Root;
            }
            catch (Common.RecognitionError ex)
            {
                if (InputState.Guessing != 0)
                    throw;
                // Recovery reports the error, consumes one token so parsing advances, then skips
                // to RecoverySetB.
                ReportError(ex);
                consume();
                consumeUntil(RecoverySetB);
            }
            ReturnTree = result;
        }
        finally
        {
            traceOut(string.Intern(Common.Lines.StringDecoder.Decode("", 1289211045)));
        }
    }

    /// <summary>
    /// Returns a flat tree of operand nodes. TokenRangeEnd and Identifier2 give one node each. A
    /// run of TokenThirtyFour tokens gives one node per token and sets depth. TokenJoin is
    /// rewritten to look like a TokenThirtyFour node.
    /// </summary>
    public void ParseOperand()
    {
        Common.TreeBuilder tree;
        Common.CommonSignal result;
        traceIn(string.Intern(Common.Lines.StringDecoder.Decode("", 1941801579)));
        try
        {
            ReturnTree = null;
            tree = new Common.TreeBuilder();
            result = null;
            try
            {
                switch (LA(1))
                {
                    case TokenRangeEnd:
                    {
                        Common.CommonSignal node = (Common.CommonSignal)Adaptor.Create(LT(1));
                        Adaptor.AddChild(tree, node);
                        match(TokenRangeEnd);
                        // result is assigned inside each case, and the default case throws before
                        // that, so a failure leaves result null.
                        result = (Common.CommonSignal)tree.Root;
                        break;
                    }
                    case Identifier2:
                    {
                        Common.CommonSignal node = (Common.CommonSignal)Adaptor.Create(LT(1));
                        Adaptor.AddChild(tree, node);
                        match(Identifier2);
                        result = (Common.CommonSignal)tree.Root;
                        break;
                    }
                    case TokenThirtyFour:
                    {
                        Common.Token first = LT(1);
                        Common.CommonSignal node = (Common.CommonSignal)Adaptor.Create(first);
                        Adaptor.AddChild(tree, node);
                        match(TokenThirtyFour);
                        // Consecutive TokenThirtyFour tokens become sibling nodes in this one
                        // tree. Example: three in a row give three nodes, and the loop stops at
                        // the first token of another type.
                        while (LA(1) == TokenThirtyFour)
                        {
                            Common.CommonSignal next = (Common.CommonSignal)Adaptor.Create(LT(1));
                            Adaptor.AddChild(tree, next);
                            match(TokenThirtyFour);
                        }
                        if (InputState.Guessing == 0)
                            depth = first.GetValue();
                        result = (Common.CommonSignal)tree.Root;
                        break;
                    }
                    case TokenJoin:
                    {
                        Common.CommonSignal node = (Common.CommonSignal)Adaptor.Create(LT(1));
                        Adaptor.AddChild(tree, node);
                        match(TokenJoin);
                        if (InputState.Guessing == 0)
                        {
                            // After the rewrite, later code sees this node as type TokenThirtyFour
                            // with new text. As with the other tree edits, it is skipped while
                            // guessing.
                            node.setText(string.Intern(Common.Lines.StringDecoder.Decode("", 1353553741)));
                            node.setType(TokenThirtyFour);
                        }
                        result = (Common.CommonSignal)tree.Root;
                        break;
                    }
                    default:
                        throw new Common.NestedErrorException(LT(1), getFilename());
                }
            }
            catch (Common.RecognitionError ex)
            {
                if (InputState.Guessing != 0)
                    throw;
                // Recovery reports the error, consumes one token so parsing advances, and skips to
                // RecoverySetC.
                ReportError(ex);
                consume();
                consumeUntil(RecoverySetC);
            }
            ReturnTree = result;
        }
        finally
        {
            traceOut(string.Intern(Common.Lines.StringDecoder.Decode("", 336060673)));
        }
    }

    /// <summary>
    /// Builds a tree rooted at the TokenThirty token, with the comma-list tree and then the operand
    /// tree as children. Example: TokenThirty, a comma list and an operand give a root with two
    /// children in that order.
    /// </summary>
    public void ParseGroup()
    {
        Common.TreeBuilder tree;
        Common.CommonSignal result;
        traceIn(string.Intern(Common.Lines.StringDecoder.Decode("", 48879051)));
        try
        {
            ReturnTree = null;
            tree = new Common.TreeBuilder();
            result = null;
            try
            {
                Common.CommonSignal root = null;
                // The root is created from LT(1) before match, so the group node is the
                // TokenThirty token itself.
                root = (Common.CommonSignal)Adaptor.Create(LT(1));
                Adaptor.MakeRoot(tree, root);
                match(TokenThirty);
                // Both subrules are required, and a failure in either goes to the catch below.
                ParseCommaList();
                if (InputState.Guessing == 0)
                    Adaptor.AddChild(tree, ReturnTree);
                ParseOperand();
                if (InputState.Guessing == 0)
                    Adaptor.AddChild(tree, ReturnTree);
                result = (Common.CommonSignal)tree.Root;
            }
            catch (Common.RecognitionError ex)
            {
                if (InputState.Guessing != 0)
                    throw;
                // Recovery reports the error, consumes one token so parsing advances, and skips to
                // RecoverySetD. ReturnTree then stays null.
                ReportError(ex);
                consume();
                consumeUntil(RecoverySetD);
            }
            ReturnTree = result;
        }
        finally
        {
            traceOut(string.Intern(Common.Lines.StringDecoder.Decode("", 2064959584)));
        }
    }
}
