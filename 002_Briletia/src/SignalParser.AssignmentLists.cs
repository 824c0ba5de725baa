/*
 * Parses several assignment-style and declaration-style constructs, each as one recursive-descent
 * method that builds a syntax tree. Every method clears the shared retVal field, parses its
 * sequence of tokens and sub-rules into a local TreeBuilder, attaches each sub-rule's retVal as a
 * child, and finally stores tree.Root back into retVal for its caller. ParseExpression5 chooses
 * among the other rules by running trial parses with State.Backtracking raised, rewinding after
 * each one, and then parsing the winning alternative for real. While Backtracking is non-zero,
 * child attachment is skipped and errors are rethrown to the trial instead of being reported and
 * skipped.
 */
using Common;

public partial class SignalParser : Common.ParserBase
{

    /// <summary>
    /// Parses TokenBacktick followed by a terminal, an operand, any number of statement bodies and
    /// a closing expression, with the backtick token as the root of the resulting tree.
    /// </summary>
    public void ParseStatement6()
    {
        XenoCode.Profiling.MethodDefine1.Null();
        long profileEntry = XenoCode.User.Profile.Profile.OnEntry(1219);
        // traceIn here and traceOut in the finally block stay paired even when a RecognitionError
        // is rethrown during backtracking.
        base.traceIn(string.Intern(Common.Lines.StringDecoder.Decode("", 1709068719)));
        try
        {
            // retVal is shared by every rule, so it is cleared first; a caller reading it after an
            // early failure then sees null rather than an older rule's tree.
            retVal = null;
            TreeBuilder tree = new TreeBuilder();
            TokenSets.SyntaxNode result = null;
            try
            {
                TokenSets.SyntaxNode root = null;
                // The root node is built from the current token before match consumes it, so the
                // backtick token itself becomes the parent of every child added below.
                root = Adaptor.Create(base.LT(1));
                Adaptor.BecomeRoot(tree, root);
                base.match(TokenBacktick);

                ParseTerminal();
                // Each sub-rule leaves its tree in retVal, which must be read before the next
                // sub-rule call overwrites it; during a trial parse nothing is attached.
                if (State.Backtracking == 0)
                {
                    Adaptor.AddChild(tree, retVal);
                }

                ParseOperand();
                if (State.Backtracking == 0)
                {
                    Adaptor.AddChild(tree, retVal);
                }

                // Zero or more statement bodies, for as long as the current token is in
                // ExpressionFirstSet2; if the first test fails, the loop body never runs and
                // ParseExpression follows directly.
                while (ExpressionFirstSet2.member(base.LA(1)))
                {
                    ParseStatementBody();
                    if (State.Backtracking == 0)
                    {
                        Adaptor.AddChild(tree, retVal);
                    }
                }

                ParseExpression();
                if (State.Backtracking == 0)
                {
                    Adaptor.AddChild(tree, retVal);
                }

                // This is reached only when every step succeeded; on an error it is skipped, so
                // result stays null.
                result = tree.Root;
            }
            catch (RecognitionError error)
            {
                // Inside a trial parse the error must reach the enclosing trial's catch, which
                // treats it as "this alternative does not match."
                if (State.Backtracking != 0)
                {
                    throw;
                }
                // Outside backtracking, the error is reported and the parser skips at least one
                // token and then continues until it reaches a token in RecoverySet, so parsing can
                // resume after the broken statement.
                ReportError(error);
                base.consume();
                base.consumeUntil(RecoverySet);
            }
            // After a recovered error this stores null, so the caller attaches a null child rather
            // than a partial tree.
            retVal = result;
        }
        finally
        {
            base.traceOut(string.Intern(Common.Lines.StringDecoder.Decode("", 1424619533)));
        }
    }

    /// <summary>
    /// Chooses among five alternatives in a fixed order: qualified name, assignment list, ternary,
    /// conditional and declaration. Each of the first four is tried only if its syntactic trial
    /// parse succeeds. The declaration is parsed only if its own trial succeeds; otherwise a
    /// NestedErrorException is thrown for the current token.
    /// </summary>
    public void ParseExpression5()
    {
        XenoCode.Profiling.MethodDefine1.Null();
        long profileEntry = XenoCode.User.Profile.Profile.OnEntry(1220);
        base.traceIn(string.Intern(Common.Lines.StringDecoder.Decode("", 457710561)));
        try
        {
            retVal = null;
            TreeBuilder tree = new TreeBuilder();
            TokenSets.SyntaxNode result = null;
            try
            {
                bool isQualifiedName = false;
                // Trial for a qualified name: terms, then TokenHyphen, then Question. The flag is
                // set optimistically and cleared only if the trial throws.
                if (BlockStartSet.member(base.LA(1)))
                {
                    int start = base.mark();
                    isQualifiedName = true;
                    State.Backtracking++;
                    try
                    {
                        ParseTerms();
                        base.match(TokenHyphen);
                        base.match(Question);
                    }
                    catch (RecognitionError)
                    {
                        isQualifiedName = false;
                    }
                    // rewind is called with the value from mark after both success and failure,
                    // and Backtracking is decremented on both paths, so the real parse below
                    // starts from the same token the trial began at.
                    base.rewind(start);
                    State.Backtracking--;
                }

                // Order matters here: the assignment-list trial below (terms then TokenHyphen) is
                // a prefix of this one. For input terms, TokenHyphen, Question, testing the
                // assignment list first would succeed and the qualified-name form would never be
                // chosen.
                if (isQualifiedName)
                {
                    ParseQualifiedName7();
                    if (State.Backtracking == 0)
                    {
                        Adaptor.AddChild(tree, retVal);
                    }
                }
                else
                {
                    // Reached when the qualified-name trial fails, for example when terms and
                    // TokenHyphen are followed by something other than Question. Terms followed by
                    // TokenHyphen is then enough to pick the assignment list.
                    bool isAssignmentList = false;
                    if (BlockStartSet.member(base.LA(1)))
                    {
                        int start = base.mark();
                        isAssignmentList = true;
                        State.Backtracking++;
                        try
                        {
                            ParseTerms();
                            base.match(TokenHyphen);
                        }
                        catch (RecognitionError)
                        {
                            isAssignmentList = false;
                        }
                        base.rewind(start);
                        State.Backtracking--;
                    }

                    if (isAssignmentList)
                    {
                        ParseAssignmentList();
                        if (State.Backtracking == 0)
                        {
                            Adaptor.AddChild(tree, retVal);
                        }
                    }
                    else
                    {
                        // Unlike the two trials above, this one starts from a single terminal,
                        // tests OperandStartSet rather than BlockStartSet, and needs TokenHyphen
                        // followed by AtToken.
                        bool isTernary = false;
                        if (OperandStartSet.member(base.LA(1)))
                        {
                            int start = base.mark();
                            isTernary = true;
                            State.Backtracking++;
                            try
                            {
                                ParseTerminal();
                                base.match(TokenHyphen);
                                base.match(AtToken);
                            }
                            catch (RecognitionError)
                            {
                                isTernary = false;
                            }
                            base.rewind(start);
                            State.Backtracking--;
                        }

                        if (isTernary)
                        {
                            ParseTernary();
                            if (State.Backtracking == 0)
                            {
                                Adaptor.AddChild(tree, retVal);
                            }
                        }
                        else
                        {
                            // Trial for a conditional: terms followed by one of the tokens
                            // ParsePrimary3 accepts. This is tested only after the three
                            // hyphen-based forms have failed.
                            bool isConditional = false;
                            if (BlockStartSet.member(base.LA(1)))
                            {
                                int start = base.mark();
                                isConditional = true;
                                State.Backtracking++;
                                try
                                {
                                    ParseTerms();
                                    ParsePrimary3();
                                }
                                catch (RecognitionError)
                                {
                                    isConditional = false;
                                }
                                base.rewind(start);
                                State.Backtracking--;
                            }

                            if (isConditional)
                            {
                                ParseConditional2();
                                if (State.Backtracking == 0)
                                {
                                    Adaptor.AddChild(tree, retVal);
                                }
                            }
                            else
                            {
                                // The declaration trial mirrors the start of ParseDeclaration5:
                                // Bang, then an optional 112, then TokenType53. Anything else
                                // after Bang makes the trial throw and clears the flag.
                                bool isDeclaration = false;
                                if (base.LA(1) == Bang)
                                {
                                    int start = base.mark();
                                    isDeclaration = true;
                                    State.Backtracking++;
                                    try
                                    {
                                        base.match(Bang);
                                        if (base.LA(1) == 112)
                                        {
                                            base.match(112);
                                        }
                                        else if (base.LA(1) != TokenType53)
                                        {
                                            throw new NestedErrorException(base.LT(1), base.getFilename());
                                        }
                                        base.match(TokenType53);
                                    }
                                    catch (RecognitionError)
                                    {
                                        isDeclaration = false;
                                    }
                                    base.rewind(start);
                                    State.Backtracking--;
                                }

                                // No alternative matched. This exception is raised outside any
                                // trial's try block, so it propagates from this branch rather than
                                // being absorbed by a trial's catch.
                                if (!isDeclaration)
                                {
                                    throw new NestedErrorException(base.LT(1), base.getFilename());
                                }

                                ParseDeclaration5();
                                if (State.Backtracking == 0)
                                {
                                    Adaptor.AddChild(tree, retVal);
                                }
                            }
                        }
                    }
                }

                result = tree.Root;
            }
            catch (RecognitionError error)
            {
                if (State.Backtracking != 0)
                {
                    throw;
                }
                ReportError(error);
                base.consume();
                // This rule recovers to DeclarationFollowSet, the same set ParseQualifiedName7
                // uses, rather than to FollowList.
                base.consumeUntil(DeclarationFollowSet);
            }
            retVal = result;
        }
        finally
        {
            base.traceOut(string.Intern(Common.Lines.StringDecoder.Decode("", 1400985480)));
        }
    }

    /// <summary>
    /// Parses terms, TokenHyphen and then either a terminal or a cast-or-call, and records a
    /// variable type taken from the text gathered while the terms were parsed.
    /// </summary>
    public void ParseQualifiedName7()
    {
        XenoCode.Profiling.MethodDefine1.Null();
        long profileEntry = XenoCode.User.Profile.Profile.OnEntry(1221);
        base.traceIn(string.Intern(Common.Lines.StringDecoder.Decode("", 1434184792)));
        try
        {
            retVal = null;
            TreeBuilder tree = new TreeBuilder();
            TokenSets.SyntaxNode result = null;
            // Cleared before ParseTerms, so the check below sees only text gathered during this
            // call and not text left over from an earlier rule.
            accumulatedText = "";
            try
            {
                ParseTerms();
                if (State.Backtracking == 0)
                {
                    Adaptor.AddChild(tree, retVal);
                }

                // Only on a real parse with non-empty text does setVariableType receive the
                // shortened name and a fixed type string. A trial parse never records a type, and
                // neither does a parse whose terms gathered no text.
                if (State.Backtracking == 0 && accumulatedText != "")
                {
                    setVariableType(GetShortName(accumulatedText), string.Intern(Common.Lines.StringDecoder.Decode("", 1930643016)));
                }

                TokenSets.SyntaxNode separator = null;
                // Plain token nodes are created from the current token and attached before match
                // checks its type.
                separator = Adaptor.Create(base.LT(1));
                Adaptor.AddChild(tree, separator);
                base.match(TokenHyphen);

                // The value after the hyphen is a terminal when the current token is in
                // OperandStartSet, or a cast-or-call when it is TokenType60; any other token is an
                // error.
                if (OperandStartSet.member(base.LA(1)))
                {
                    ParseTerminal();
                    if (State.Backtracking == 0)
                    {
                        Adaptor.AddChild(tree, retVal);
                    }
                }
                else if (base.LA(1) == TokenType60)
                {
                    ParseCastOrCall();
                    if (State.Backtracking == 0)
                    {
                        Adaptor.AddChild(tree, retVal);
                    }
                }
                else
                {
                    throw new NestedErrorException(base.LT(1), base.getFilename());
                }

                result = tree.Root;
            }
            catch (RecognitionError error)
            {
                if (State.Backtracking != 0)
                {
                    throw;
                }
                ReportError(error);
                base.consume();
                base.consumeUntil(DeclarationFollowSet);
            }
            retVal = result;
        }
        finally
        {
            base.traceOut(string.Intern(Common.Lines.StringDecoder.Decode("", 314448240)));
        }
    }

    /// <summary>
    /// Parses terms and TokenHyphen, an optional line break with an optional TokenType56 marker,
    /// and then a terminal or a cast-or-call.
    /// </summary>
    public void ParseAssignmentList()
    {
        XenoCode.Profiling.MethodDefine1.Null();
        long profileEntry = XenoCode.User.Profile.Profile.OnEntry(1222);
        base.traceIn(string.Intern(Common.Lines.StringDecoder.Decode("", 1807527331)));
        try
        {
            retVal = null;
            TreeBuilder tree = new TreeBuilder();
            TokenSets.SyntaxNode result = null;
            try
            {
                ParseTerms();
                if (State.Backtracking == 0)
                {
                    Adaptor.AddChild(tree, retVal);
                }

                TokenSets.SyntaxNode separator = null;
                separator = Adaptor.Create(base.LT(1));
                Adaptor.AddChild(tree, separator);
                base.match(TokenHyphen);

                // A NewlineToken may follow the hyphen, so the value can continue on the next
                // line.
                if (base.LA(1) == NewlineToken)
                {
                    TokenSets.SyntaxNode newline = null;
                    newline = Adaptor.Create(base.LT(1));
                    Adaptor.AddChild(tree, newline);
                    base.match(NewlineToken);

                    // TokenType56 is accepted only right after the newline. Directly after the
                    // hyphen it would instead fall through to the OperandStartSet and TokenType60
                    // tests below.
                    if (base.LA(1) == TokenType56)
                    {
                        TokenSets.SyntaxNode marker = null;
                        marker = Adaptor.Create(base.LT(1));
                        Adaptor.AddChild(tree, marker);
                        base.match(TokenType56);
                    }
                }

                // The same two value forms as in ParseQualifiedName7, with the same error for any
                // other token.
                if (OperandStartSet.member(base.LA(1)))
                {
                    ParseTerminal();
                    if (State.Backtracking == 0)
                    {
                        Adaptor.AddChild(tree, retVal);
                    }
                }
                else if (base.LA(1) == TokenType60)
                {
                    ParseCastOrCall();
                    if (State.Backtracking == 0)
                    {
                        Adaptor.AddChild(tree, retVal);
                    }
                }
                else
                {
                    throw new NestedErrorException(base.LT(1), base.getFilename());
                }

                result = tree.Root;
            }
            catch (RecognitionError error)
            {
                if (State.Backtracking != 0)
                {
                    throw;
                }
                ReportError(error);
                base.consume();
                // This rule and the remaining rules, except ParsePrimary3, recover to FollowList.
                base.consumeUntil(FollowList);
            }
            retVal = result;
        }
        finally
        {
            base.traceOut(string.Intern(Common.Lines.StringDecoder.Decode("", 388912498)));
        }
    }

    /// <summary>
    /// Parses a terminal followed by TokenHyphen, AtToken and TokenOneTwentyTwo, and then an
    /// operand whose errors are handled locally.
    /// </summary>
    public void ParseTernary()
    {
        XenoCode.Profiling.MethodDefine1.Null();
        long profileEntry = XenoCode.User.Profile.Profile.OnEntry(1223);
        base.traceIn(string.Intern(Common.Lines.StringDecoder.Decode("", 1442845742)));
        try
        {
            retVal = null;
            TreeBuilder tree = new TreeBuilder();
            TokenSets.SyntaxNode result = null;
            try
            {
                ParseTerminal();
                if (State.Backtracking == 0)
                {
                    Adaptor.AddChild(tree, retVal);
                }

                TokenSets.SyntaxNode separator = null;
                separator = Adaptor.Create(base.LT(1));
                Adaptor.AddChild(tree, separator);
                base.match(TokenHyphen);

                TokenSets.SyntaxNode atNode = null;
                atNode = Adaptor.Create(base.LT(1));
                Adaptor.AddChild(tree, atNode);
                base.match(AtToken);

                TokenSets.SyntaxNode closing = null;
                closing = Adaptor.Create(base.LT(1));
                Adaptor.AddChild(tree, closing);
                base.match(TokenOneTwentyTwo);

                // The operand has its own handler, so a bad operand is reported without discarding
                // the tokens and children already parsed.
                try
                {
                    ParseOperand();
                    if (State.Backtracking == 0)
                    {
                        Adaptor.AddChild(tree, retVal);
                    }
                }
                catch (RecognitionError operandError)
                {
                    if (State.Backtracking != 0)
                    {
                        throw;
                    }
                    // Unlike the outer handler, this one neither consumes tokens nor skips to a
                    // recovery set. Execution continues to the line that stores tree.Root, so the
                    // caller still gets the partial tree, for example terminal, hyphen, at and
                    // closing nodes without an operand.
                    ReportError(operandError);
                }

                result = tree.Root;
            }
            catch (RecognitionError error)
            {
                if (State.Backtracking != 0)
                {
                    throw;
                }
                ReportError(error);
                base.consume();
                base.consumeUntil(FollowList);
            }
            retVal = result;
        }
        finally
        {
            base.traceOut(string.Intern(Common.Lines.StringDecoder.Decode("", 935949553)));
        }
    }

    /// <summary>
    /// Accepts exactly one token from nine token types and wraps it as a single node. Any other
    /// token is an error.
    /// </summary>
    public void ParsePrimary3()
    {
        XenoCode.Profiling.MethodDefine1.Null();
        long profileEntry = XenoCode.User.Profile.Profile.OnEntry(1224);
        base.traceIn(string.Intern(Common.Lines.StringDecoder.Decode("", 938425871)));
        try
        {
            retVal = null;
            TreeBuilder tree = new TreeBuilder();
            TokenSets.SyntaxNode result = null;
            try
            {
                TokenSets.SyntaxNode node = null;
                // Each case creates the node from the current token, attaches it, matches the same
                // type and sets result inside the case, so result is set only when one of the
                // cases matched.
                switch (base.LA(1))
                {
                    case TokenOneTwenty:
                        node = Adaptor.Create(base.LT(1));
                        Adaptor.AddChild(tree, node);
                        base.match(TokenOneTwenty);
                        result = tree.Root;
                        break;

                    case TokenOneTwentyOne:
                        node = Adaptor.Create(base.LT(1));
                        Adaptor.AddChild(tree, node);
                        base.match(TokenOneTwentyOne);
                        result = tree.Root;
                        break;

                    case TokenOneNineteen:
                        node = Adaptor.Create(base.LT(1));
                        Adaptor.AddChild(tree, node);
                        base.match(TokenOneNineteen);
                        result = tree.Root;
                        break;

                    case TokenOneEighteen:
                        node = Adaptor.Create(base.LT(1));
                        Adaptor.AddChild(tree, node);
                        base.match(TokenOneEighteen);
                        result = tree.Root;
                        break;

                    case TokenOneSixteen:
                        node = Adaptor.Create(base.LT(1));
                        Adaptor.AddChild(tree, node);
                        base.match(TokenOneSixteen);
                        result = tree.Root;
                        break;

                    case TokenOneFifteen:
                        node = Adaptor.Create(base.LT(1));
                        Adaptor.AddChild(tree, node);
                        base.match(TokenOneFifteen);
                        result = tree.Root;
                        break;

                    case TokenOneFourteen:
                        node = Adaptor.Create(base.LT(1));
                        Adaptor.AddChild(tree, node);
                        base.match(TokenOneFourteen);
                        result = tree.Root;
                        break;

                    case TokenOneThirteen:
                        node = Adaptor.Create(base.LT(1));
                        Adaptor.AddChild(tree, node);
                        base.match(TokenOneThirteen);
                        result = tree.Root;
                        break;

                    case TokenOneSeventeen:
                        node = Adaptor.Create(base.LT(1));
                        Adaptor.AddChild(tree, node);
                        base.match(TokenOneSeventeen);
                        result = tree.Root;
                        break;

                    // Besides failing a real parse, this throw is what makes the conditional trial
                    // in ParseExpression5 reject input whose terms are not followed by one of
                    // these tokens.
                    default:
                        throw new NestedErrorException(base.LT(1), base.getFilename());
                }
            }
            catch (RecognitionError error)
            {
                if (State.Backtracking != 0)
                {
                    throw;
                }
                ReportError(error);
                base.consume();
                // Recovery here skips to OperandStartSet, since this rule sits in front of a
                // terminal inside ParseConditional2.
                base.consumeUntil(OperandStartSet);
            }
            retVal = result;
        }
        finally
        {
            base.traceOut(string.Intern(Common.Lines.StringDecoder.Decode("", 1139885649)));
        }
    }

    /// <summary>
    /// Parses terms, one token accepted by ParsePrimary3 and a terminal, then zero or more
    /// TokenType56 markers each followed by an expression, and finally an operand.
    /// </summary>
    public void ParseConditional2()
    {
        XenoCode.Profiling.MethodDefine1.Null();
        long profileEntry = XenoCode.User.Profile.Profile.OnEntry(1225);
        base.traceIn(string.Intern(Common.Lines.StringDecoder.Decode("", 848946760)));
        try
        {
            retVal = null;
            TreeBuilder tree = new TreeBuilder();
            TokenSets.SyntaxNode result = null;
            try
            {
                ParseTerms();
                if (State.Backtracking == 0)
                {
                    Adaptor.AddChild(tree, retVal);
                }

                ParsePrimary3();
                if (State.Backtracking == 0)
                {
                    Adaptor.AddChild(tree, retVal);
                }

                ParseTerminal();
                if (State.Backtracking == 0)
                {
                    Adaptor.AddChild(tree, retVal);
                }

                // Each repetition needs a TokenType56 marker before its expression. When the
                // terminal is followed directly by the operand, the loop does not run.
                while (base.LA(1) == TokenType56)
                {
                    TokenSets.SyntaxNode marker = null;
                    marker = Adaptor.Create(base.LT(1));
                    Adaptor.AddChild(tree, marker);
                    base.match(TokenType56);

                    ParseExpression4();
                    if (State.Backtracking == 0)
                    {
                        Adaptor.AddChild(tree, retVal);
                    }
                }

                // The trailing operand is required, and unlike in ParseTernary its errors go to
                // the outer handler, which also consumes tokens up to FollowList.
                ParseOperand();
                if (State.Backtracking == 0)
                {
                    Adaptor.AddChild(tree, retVal);
                }

                result = tree.Root;
            }
            catch (RecognitionError error)
            {
                if (State.Backtracking != 0)
                {
                    throw;
                }
                ReportError(error);
                base.consume();
                base.consumeUntil(FollowList);
            }
            retVal = result;
        }
        finally
        {
            base.traceOut(string.Intern(Common.Lines.StringDecoder.Decode("", 18816577)));
        }
    }

    /// <summary>
    /// Parses Bang, an optional 112, TokenType53, then two or three terminals separated by
    /// TokenType31, then TokenType54, TokenHyphen, a terminal and an operand whose errors are
    /// handled locally.
    /// </summary>
    public void ParseDeclaration5()
    {
        XenoCode.Profiling.MethodDefine1.Null();
        long profileEntry = XenoCode.User.Profile.Profile.OnEntry(1226);
        base.traceIn(string.Intern(Common.Lines.StringDecoder.Decode("", 1238295310)));
        try
        {
            retVal = null;
            TreeBuilder tree = new TreeBuilder();
            TokenSets.SyntaxNode result = null;
            try
            {
                TokenSets.SyntaxNode bangNode = null;
                bangNode = Adaptor.Create(base.LT(1));
                Adaptor.AddChild(tree, bangNode);
                base.match(Bang);

                // The optional 112 node is added only when present. If the token is neither 112
                // nor TokenType53, the error is raised here instead of leaving it to match.
                if (base.LA(1) == 112)
                {
                    TokenSets.SyntaxNode modifier = null;
                    modifier = Adaptor.Create(base.LT(1));
                    Adaptor.AddChild(tree, modifier);
                    base.match(112);
                }
                else if (base.LA(1) != TokenType53)
                {
                    throw new NestedErrorException(base.LT(1), base.getFilename());
                }

                TokenSets.SyntaxNode keyword = null;
                keyword = Adaptor.Create(base.LT(1));
                Adaptor.AddChild(tree, keyword);
                base.match(TokenType53);

                ParseTerminal();
                if (State.Backtracking == 0)
                {
                    Adaptor.AddChild(tree, retVal);
                }

                TokenSets.SyntaxNode firstSeparator = null;
                firstSeparator = Adaptor.Create(base.LT(1));
                Adaptor.AddChild(tree, firstSeparator);
                base.match(TokenType31);

                ParseTerminal();
                if (State.Backtracking == 0)
                {
                    Adaptor.AddChild(tree, retVal);
                }

                // A second TokenType31 introduces a third terminal. Otherwise the next token must
                // already be TokenType54, so, for example, Bang, TokenType53, terminal,
                // TokenType31, terminal, TokenType54 is accepted with only two terminals.
                if (base.LA(1) == TokenType31)
                {
                    TokenSets.SyntaxNode secondSeparator = null;
                    secondSeparator = Adaptor.Create(base.LT(1));
                    Adaptor.AddChild(tree, secondSeparator);
                    base.match(TokenType31);

                    ParseTerminal();
                    if (State.Backtracking == 0)
                    {
                        Adaptor.AddChild(tree, retVal);
                    }
                }
                else if (base.LA(1) != TokenType54)
                {
                    throw new NestedErrorException(base.LT(1), base.getFilename());
                }

                TokenSets.SyntaxNode closing = null;
                closing = Adaptor.Create(base.LT(1));
                Adaptor.AddChild(tree, closing);
                base.match(TokenType54);

                TokenSets.SyntaxNode hyphen = null;
                hyphen = Adaptor.Create(base.LT(1));
                Adaptor.AddChild(tree, hyphen);
                base.match(TokenHyphen);

                ParseTerminal();
                if (State.Backtracking == 0)
                {
                    Adaptor.AddChild(tree, retVal);
                }

                // As in ParseTernary, a failing operand is only reported, and the tree built so
                // far is still returned.
                try
                {
                    ParseOperand();
                    if (State.Backtracking == 0)
                    {
                        Adaptor.AddChild(tree, retVal);
                    }
                }
                catch (RecognitionError operandError)
                {
                    if (State.Backtracking != 0)
                    {
                        throw;
                    }
                    ReportError(operandError);
                }

                result = tree.Root;
            }
            catch (RecognitionError error)
            {
                if (State.Backtracking != 0)
                {
                    throw;
                }
                ReportError(error);
                base.consume();
                base.consumeUntil(FollowList);
            }
            // On a real parse this is either the full or partial tree, or null after the outer
            // handler recovered.
            retVal = result;
        }
        finally
        {
            base.traceOut(string.Intern(Common.Lines.StringDecoder.Decode("", 1570171649)));
        }
    }
}
