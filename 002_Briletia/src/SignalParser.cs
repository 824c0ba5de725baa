/*
 * Recognizes statements and expressions in a recursive-descent parser that builds its syntax tree
 * through astFactory and leaves each rule's result in base.returnAST. ParseStatement chooses among
 * many alternatives in two steps: it tests the lookahead token against a set, then runs a trial
 * parse through Speculate, which marks the input, raises inputState.guessing, runs the trial and
 * rewinds. SimpleExpressionsThen, QualifiedNamesThen and ModifiersThen serve as those trial
 * bodies. Each one skips a run of sub-constructs and then requires a closing token. While guessing
 * is nonzero, no tree nodes are added, and recognition errors are rethrown so that the enclosing
 * trial fails instead of recovering.
 */
using System;
using Common;

public partial class SignalParser : ParserBase
{
    public void ParseStatement()
    {
        // traceIn is paired with the traceOut in the finally block, so trace entries stay balanced
        // even when an exception leaves the method.
        traceIn(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1563946491)));
        try {
            base.returnAST = null;
            // The TreeBuilder collects the subtrees that the called rules leave in returnAST, and
            // its root becomes this statement's result.
            TreeBuilder currentAST = new TreeBuilder();
            CommonSignal statementAST = null;
            try {
                // Optional leading directive
                if ((LA(1) == TokenEquals2) && Speculate(() => match(TokenEquals2)))
                {
                    ParseImportDirective();
                    // Children are attached only outside speculation, so a trial parse never
                    // changes the real tree.
                    if (0 == base.inputState.guessing)
                    {
                        base.astFactory.addASTChild(currentAST, base.returnAST);
                    }
                }
                else if (!OperatorSet.member(LA(1)))
                {
                    // If no directive is present, the next token must be in OperatorSet for a
                    // statement to start here.
                    throw new NestedErrorException(LT(1), getFilename());
                }

                // The first alternative whose set test and trial both succeed wins, so the order
                // matters. For example, this alternative and the next both start in ArgumentStart
                // and differ only in the closing token (BlockEndToken or ArrowToken), yet both
                // lead to ParseStatement2.
                if (ArgumentStart.member(LA(1)) && Speculate(() => SimpleExpressionsThen(BlockEndToken)))
                {
                    ParseStatement2();
                }
                else if (ArgumentStart.member(LA(1)) && Speculate(() => SimpleExpressionsThen(ArrowToken)))
                {
                    ParseStatement2();
                }
                else if (AccessStart.member(LA(1)) && Speculate(() => QualifiedNamesThen(TokenHash)))
                {
                    ParseSignalList();
                }
                else if (ExpectOperator.member(LA(1)) && Speculate(() => QualifiedNamesThen(8)))
                {
                    ParseClassDeclaration();
                }
                else if (ArrayStart.member(LA(1)) && Speculate(() => QualifiedNamesThen(9)))
                {
                    ParseImportClause();
                }
                else if (ExpectDeclarationStart.member(LA(1)) && Speculate(() =>
                    {
                        while (ArgumentSet.member(LA(1)))
                        {
                            ParseDeclarator();
                        }
                        match(TokenFive);
                    }))
                {
                    ParseClassDefinition();
                }
                else if (ExpectStatementStart.member(LA(1)) && Speculate(() => QualifiedNamesThen(TokenKeyword)))
                {
                    ParseParameterList();
                }
                else if (DeclFirstSet.member(LA(1)) && Speculate(() =>
                    {
                        int count = 0;
                        while (DeclFirstSet.member(LA(1)))
                        {
                            ParseDeclarator2();
                            count++;
                        }
                        if (count < 1)
                        {
                            throw new NestedErrorException(LT(1), getFilename());
                        }
                        ParseExpression2();
                        ParseOperand();
                    }))
                {
                    ParseDeclarators();
                }
                else if (ExpectCallStart.member(LA(1)) && Speculate(() => QualifiedNamesThen(TokenBracketOpen2)))
                {
                    ParseSignalList2();
                }
                else if (ArgumentFollowSet.member(LA(1)) && Speculate(() =>
                    {
                        while (ExpectIndexStart.member(LA(1)))
                        {
                            ParseBlock();
                        }
                        match(TokenPipe2);
                    }))
                {
                    ParseQualifiedName4();
                }
                else if (ConditionSet.member(LA(1)) && Speculate(() => ModifiersThen(BlockEndToken)))
                {
                    ParseMethodDeclaration();
                }
                else if (ConditionSet.member(LA(1)) && Speculate(() => ModifiersThen(ArrowToken)))
                {
                    ParseMemberList();
                }
                else if (ExpectExpressionStart.member(LA(1)) && Speculate(() =>
                    {
                        while (DeclarationFirstSet.member(LA(1)))
                        {
                            ParseAssignment();
                        }
                        match(Ampersand);
                    }))
                {
                    ParseClassBody();
                }
                else
                {
                    // No alternative's set test and trial matched the current input.
                    throw new NestedErrorException(LT(1), getFilename());
                }

                // Adds the subtree of whichever alternative ran. After a leading directive, this
                // becomes a second child next to the directive's subtree.
                if (0 == base.inputState.guessing)
                {
                    base.astFactory.addASTChild(currentAST, base.returnAST);
                }
                statementAST = (CommonSignal)currentAST.root;
            }
            catch (RecognitionError ex) {
                // Inside a trial the error must reach Speculate so that it reports the alternative
                // as not matching.
                if (0 != base.inputState.guessing)
                {
                    throw;
                }
                // Recovery reports the error, drops the offending token and skips ahead to a token
                // in ExpectStatementFollow. statementAST stays null in this case, so returnAST is
                // null.
                reportException(ex);
                consume();
                consumeUntil(ExpectStatementFollow);
            }
            base.returnAST = statementAST;
        }
        finally {
            traceOut(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 909608367)));
        }
    }

    /// <summary>
    /// Builds a tree rooted at the TokenEnd token, which is retyped to TokenTwoHundredSixtyThree.
    /// Its children are a path segment, an optional ParseStatement3 subtree, and then either an
    /// operand or a TokenBang node.
    /// </summary>
    public string ParseExpression()
    {
        string v = "";
        traceIn(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1232706519)));
        try {
            base.returnAST = null;
            TreeBuilder currentAST = new TreeBuilder();
            CommonSignal expressionAST = null;
            Token tc = null;
            CommonSignal tc_AST = null;
            Token x = null;
            CommonSignal x_AST = null;
            try {
                tc = LT(1);
                tc_AST = (CommonSignal)base.astFactory.create(tc);
                // The node is created from LT(1) and made the root before match checks its type.
                // If the type differs, match raises an error that the catch below handles.
                base.astFactory.makeASTRoot(currentAST, tc_AST);
                match(TokenEnd);
                if (0 == base.inputState.guessing)
                {
                    // Retyping changes a real tree node, so it happens only outside speculation.
                    tc_AST.setType(TokenTwoHundredSixtyThree);
                }

                ParsePathSegment();
                if (0 == base.inputState.guessing)
                {
                    base.astFactory.addASTChild(currentAST, base.returnAST);
                }

                // The clause is optional. When it is absent, the next token must be in
                // SeparatorSet, or parsing fails here.
                if (ClauseSet.member(LA(1)))
                {
                    ParseStatement3();
                    if (0 == base.inputState.guessing)
                    {
                        base.astFactory.addASTChild(currentAST, base.returnAST);
                    }
                }
                else if (!SeparatorSet.member(LA(1)))
                {
                    throw new NestedErrorException(LT(1), getFilename());
                }

                // This inclusive range test relies on the token types that start an operand being
                // numbered contiguously from TokenThirtyFour to TokenRangeEnd.
                if ((LA(1) >= TokenThirtyFour) && (LA(1) <= TokenRangeEnd))
                {
                    ParseOperand();
                    if (0 == base.inputState.guessing)
                    {
                        base.astFactory.addASTChild(currentAST, base.returnAST);
                    }
                }
                else
                {
                    // Anything outside the operand range must be TokenBang, which then becomes a
                    // leaf child of the root.
                    if (LA(1) != TokenBang)
                    {
                        throw new NestedErrorException(LT(1), getFilename());
                    }
                    x = LT(1);
                    x_AST = (CommonSignal)base.astFactory.create(x);
                    base.astFactory.addASTChild(currentAST, x_AST);
                    match(TokenBang);
                }
                expressionAST = (CommonSignal)currentAST.root;
            }
            catch (RecognitionError ex) {
                if (0 != base.inputState.guessing)
                {
                    throw;
                }
                reportException(ex);
                consume();
                // After reporting the error and dropping one token, input is skipped to a token in
                // ResyncSet, and the rule returns a null tree.
                consumeUntil(ResyncSet);
            }
            base.returnAST = expressionAST;
        }
        finally {
            traceOut(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1390306495)));
        }
        return v;
    }

    // Tries an alternative while guessing and rewinds the input afterwards
    private bool Speculate(Action alternative)
    {
        // mark and rewind put the input back at its starting position whether or not the trial
        // matched, so the chosen rule always parses from the same token. Incrementing guessing
        // instead of setting it keeps nesting correct: a trial that calls rules which speculate
        // again stays in guessing mode until the outermost trial ends.
        bool matched = true;
        int marker = mark();
        base.inputState.guessing++;
        try {
            // Only a RecognitionError counts as a failed match. A trial that completes without one
            // is reported as matched.
            alternative();
        }
        catch (RecognitionError) {
            matched = false;
        }
        rewind(marker);
        base.inputState.guessing--;
        return matched;
    }

    /// <summary>
    /// Trial body that skips any number of simple expressions, including none, and then requires
    /// tokenType.
    /// </summary>
    private void SimpleExpressionsThen(int tokenType)
    {
        while (ArgFirstSet.member(LA(1)))
        {
            ParseSimpleExpression();
        }
        match(tokenType);
    }

    /// <summary>
    /// Trial body that skips any number of qualified names and then requires tokenType. For
    /// example, QualifiedNamesThen(TokenHash) succeeds on input made only of a TokenHash.
    /// </summary>
    private void QualifiedNamesThen(int tokenType)
    {
        while (ClassBodyStart.member(LA(1)))
        {
            ParseQualifiedName();
        }
        match(tokenType);
    }

    /// <summary>
    /// Trial body that skips modifiers whose token types fall in the inclusive range Limit to
    /// TokenQuestion2, always requires TokenBraceOpen, allows an optional ParseModifiers2, and
    /// finally requires tokenType.
    /// </summary>
    private void ModifiersThen(int tokenType)
    {
        while ((LA(1) >= Limit) && (LA(1) <= TokenQuestion2))
        {
            ParseModifiers();
        }
        match(TokenBraceOpen);
        // When the optional part is absent, a token other than tokenType is rejected at once. When
        // it is present, the match below still checks that tokenType follows.
        if ((LA(1) >= TokenKeywordWhile) && (LA(1) <= TokenArrow2))
        {
            ParseModifiers2();
        }
        else if (LA(1) != tokenType)
        {
            throw new NestedErrorException(LT(1), getFilename());
        }
        match(tokenType);
    }
}
