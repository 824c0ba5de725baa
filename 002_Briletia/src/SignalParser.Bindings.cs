public partial class SignalParser : Common.ParserBase {
    /// <summary>
    /// Parses an opening bracket token, one declaration, any number of further declarations each
    /// preceded by a TokenType31 token, and then an operand. Every node, the bracket and separators
    /// included, is attached with addASTChild, so the tokens form a flat sibling list and the
    /// bracket is not made a root (compare ParseSignalReference). For example, bracket,
    /// declaration, TokenType31, declaration, operand yields five children in that order.
    /// </summary>
    public void ParseBinding() {
        // The interned name passed to traceIn is matched by the traceOut in the finally block, so
        // every entry is paired with an exit even when an exception escapes the rule.
        base.traceIn(string.Intern(Common.Lines.StringDecoder.Decode("", 281372001)));
        try {
            // Subrules overwrite returnAST, and each caller reads it straight after a subrule
            // call, so the rule starts from null and sets its own value only at the end.
            base.returnAST = null;
            Common.TreeBuilder currentAST = new Common.TreeBuilder();
            Common.CommonSignal result = null;
            try {
                // The node is created from LT(1) before match, because match consumes the token
                // and LT(1) would then be the next one.
                Common.CommonSignal openNode = (Common.CommonSignal)base.astFactory.create(base.LT(1));
                base.astFactory.addASTChild(currentAST, openNode);
                base.match(TokenBracketOpen);
                ParseDeclaration2();
                // While a syntactic predicate is being tried (guessing above zero), no tree is
                // built, so the subrule's returnAST is attached only during the real parse.
                if (base.inputState.guessing == 0) {
                    base.astFactory.addASTChild(currentAST, base.returnAST);
                }
                // Zero iterations is valid: a single declaration followed directly by the operand
                // leaves the loop at once.
                while (base.LA(1) == TokenType31) {
                    Common.CommonSignal separatorNode = (Common.CommonSignal)base.astFactory.create(base.LT(1));
                    base.astFactory.addASTChild(currentAST, separatorNode);
                    base.match(TokenType31);
                    ParseDeclaration2();
                    if (base.inputState.guessing == 0) {
                        base.astFactory.addASTChild(currentAST, base.returnAST);
                    }
                }
                ParseOperand();
                if (base.inputState.guessing == 0) {
                    base.astFactory.addASTChild(currentAST, base.returnAST);
                }
                result = (Common.CommonSignal)currentAST.root;
            } catch (Common.RecognitionError ex) {
                if (base.inputState.guessing != 0) {
                    throw;
                }
                ReportError(ex);
                base.consume();
                base.consumeUntil(RecoverSetBinding);
            }
            // After a recovered error, result is still null, so callers receive a null subtree.
            base.returnAST = result;
        } finally {
            base.traceOut(string.Intern(Common.Lines.StringDecoder.Decode("", 166685649)));
        }
    }
    /// <summary>
    /// Parses an optional import directive and then picks one of five alternatives by trial
    /// matching. When the first token is not TokenEquals2 it must be in StartSetDeclaration, or the
    /// rule throws. Each trial marks the input, raises guessing, tries a short prefix, then
    /// rewinds, so the trial consumes nothing. The trials run in a fixed order: trailer (blocks
    /// then TokenPipe2), block end, arrow, ampersand, and finally a plain operand. Because the
    /// first trial that succeeds wins, reordering them changes which construct is parsed.
    /// </summary>
    public void ParseStatement7() {
        base.traceIn(string.Intern(Common.Lines.StringDecoder.Decode("", 1196116887)));
        try {
            base.returnAST = null;
            Common.TreeBuilder currentAST = new Common.TreeBuilder();
            Common.CommonSignal result = null;
            try {
                bool importMatched = false;
                // The import trial only checks that TokenEquals2 can be matched. If it can,
                // ParseImportDirective consumes the directive and the alternatives below then
                // choose on whatever token follows it.
                if (base.LA(1) == TokenEquals2) {
                    int importMark = base.mark();
                    importMatched = true;
                    // guessing is a nesting counter. Rules called inside the trial see a non-zero
                    // value, rethrow instead of recovering, and skip tree building and text
                    // accumulation.
                    base.inputState.guessing++;
                    try {
                        base.match(TokenEquals2);
                    } catch (Common.RecognitionError) {
                        importMatched = false;
                    }
                    // rewind runs after the try/catch and so also runs when the trial succeeds.
                    // Only the real call that follows actually consumes tokens.
                    base.rewind(importMark);
                    base.inputState.guessing--;
                }
                if (importMatched) {
                    ParseImportDirective();
                    if (base.inputState.guessing == 0) {
                        base.astFactory.addASTChild(currentAST, base.returnAST);
                    }
                } else if (!StartSetDeclaration.member(base.LA(1))) {
                    throw new Common.NestedErrorException(base.LT(1), base.getFilename());
                }
                bool trailerMatched = false;
                if (StartSetTrailer.member(base.LA(1))) {
                    int trailerMark = base.mark();
                    trailerMatched = true;
                    base.inputState.guessing++;
                    try {
                        // The trailer prefix is zero or more blocks, each started by a token in
                        // ExpectIndexStart, followed by TokenPipe2. Any other token after the
                        // blocks makes match throw and fails the trial.
                        while (ExpectIndexStart.member(base.LA(1))) {
                            ParseBlock();
                        }
                        base.match(TokenPipe2);
                    } catch (Common.RecognitionError) {
                        trailerMatched = false;
                    }
                    base.rewind(trailerMark);
                    base.inputState.guessing--;
                }
                if (trailerMatched) {
                    ParseDeclarator3();
                    if (base.inputState.guessing == 0) {
                        base.astFactory.addASTChild(currentAST, base.returnAST);
                    }
                } else {
                    bool blockMatched = false;
                    if (StartSetStatement.member(base.LA(1))) {
                        int blockMark = base.mark();
                        blockMatched = true;
                        base.inputState.guessing++;
                        try {
                            // Modifiers are tokens whose codes lie in the inclusive range Limit to
                            // TokenQuestion2, and the loop takes any number of them. One optional
                            // ParseModifiers2 group follows, started by a token in the
                            // FirstOperatorToken to LastOperatorToken range. Then BlockEndToken
                            // must appear.
                            while (base.LA(1) >= Limit && base.LA(1) <= TokenQuestion2) {
                                ParseModifiers();
                            }
                            if (base.LA(1) >= FirstOperatorToken && base.LA(1) <= LastOperatorToken) {
                                ParseModifiers2();
                            } else if (base.LA(1) != BlockEndToken) {
                                throw new Common.NestedErrorException(base.LT(1), base.getFilename());
                            }
                            base.match(BlockEndToken);
                        } catch (Common.RecognitionError) {
                            blockMatched = false;
                        }
                        base.rewind(blockMark);
                        base.inputState.guessing--;
                    }
                    if (blockMatched) {
                        ParseAssignment5();
                        if (base.inputState.guessing == 0) {
                            base.astFactory.addASTChild(currentAST, base.returnAST);
                        }
                    } else {
                        // The arrow trial uses the same modifier prefix as the block trial and
                        // differs only in the final token. For modifiers followed by ArrowToken,
                        // the block trial fails at match(BlockEndToken) and rewinds, and this
                        // trial then succeeds, so ParseArgumentList2 is called.
                        bool arrowMatched = false;
                        if (StartSetLiteral.member(base.LA(1))) {
                            int arrowMark = base.mark();
                            arrowMatched = true;
                            base.inputState.guessing++;
                            try {
                                while (base.LA(1) >= Limit && base.LA(1) <= TokenQuestion2) {
                                    ParseModifiers();
                                }
                                if (base.LA(1) >= FirstOperatorToken && base.LA(1) <= LastOperatorToken) {
                                    ParseModifiers2();
                                } else if (base.LA(1) != ArrowToken) {
                                    throw new Common.NestedErrorException(base.LT(1), base.getFilename());
                                }
                                base.match(ArrowToken);
                            } catch (Common.RecognitionError) {
                                arrowMatched = false;
                            }
                            base.rewind(arrowMark);
                            base.inputState.guessing--;
                        }
                        if (arrowMatched) {
                            ParseArgumentList2();
                            if (base.inputState.guessing == 0) {
                                base.astFactory.addASTChild(currentAST, base.returnAST);
                            }
                        } else {
                            bool ampersandMatched = false;
                            if (ExpectExpressionStart.member(base.LA(1))) {
                                int ampersandMark = base.mark();
                                ampersandMatched = true;
                                base.inputState.guessing++;
                                try {
                                    // The ampersand prefix is any number of assignments, each
                                    // started by a token in DeclarationFirstSet, followed by
                                    // Ampersand. The real parse then hands the whole construct to
                                    // ParseConditional.
                                    while (DeclarationFirstSet.member(base.LA(1))) {
                                        ParseAssignment();
                                    }
                                    base.match(Ampersand);
                                } catch (Common.RecognitionError) {
                                    ampersandMatched = false;
                                }
                                base.rewind(ampersandMark);
                                base.inputState.guessing--;
                            }
                            if (ampersandMatched) {
                                ParseConditional();
                                if (base.inputState.guessing == 0) {
                                    base.astFactory.addASTChild(currentAST, base.returnAST);
                                }
                            } else if (base.LA(1) >= TokenThirtyFour && base.LA(1) <= TokenRangeEnd) {
                                // An error inside the operand is reported here without consuming
                                // or skipping tokens. Execution then falls through to take
                                // whatever tree was built, instead of reaching the outer recovery.
                                try {
                                    ParseOperand();
                                    if (base.inputState.guessing == 0) {
                                        base.astFactory.addASTChild(currentAST, base.returnAST);
                                    }
                                } catch (Common.RecognitionError ex) {
                                    if (base.inputState.guessing != 0) {
                                        throw;
                                    }
                                    ReportError(ex);
                                }
                            } else {
                                // No alternative applies. The exception is caught by the outer
                                // handler below, which reports it and resynchronises on
                                // RecoverFollowSet.
                                throw new Common.NestedErrorException(base.LT(1), base.getFilename());
                            }
                        }
                    }
                }
                result = (Common.CommonSignal)currentAST.root;
            } catch (Common.RecognitionError ex) {
                if (base.inputState.guessing != 0) {
                    throw;
                }
                ReportError(ex);
                base.consume();
                base.consumeUntil(RecoverFollowSet);
            }
            base.returnAST = result;
        } finally {
            base.traceOut(string.Intern(Common.Lines.StringDecoder.Decode("", 1576187624)));
        }
    }
    /// <summary>
    /// Parses an opening bracket, exactly one declaration and one operand. Unlike ParseBinding, the
    /// bracket node is made the tree root through makeASTRoot, so the declaration and the operand
    /// become its children and the returned tree starts at the bracket. There is no separator loop.
    /// Errors in a real parse resynchronise on LookaheadSetEm.
    /// </summary>
    public void ParseSignalReference() {
        base.traceIn(string.Intern(Common.Lines.StringDecoder.Decode("", 698206773)));
        try {
            base.returnAST = null;
            Common.TreeBuilder currentAST = new Common.TreeBuilder();
            Common.CommonSignal result = null;
            try {
                Common.CommonSignal rootNode = (Common.CommonSignal)base.astFactory.create(base.LT(1));
                base.astFactory.makeASTRoot(currentAST, rootNode);
                base.match(TokenBracketOpen);
                ParseDeclaration2();
                if (base.inputState.guessing == 0) {
                    base.astFactory.addASTChild(currentAST, base.returnAST);
                }
                ParseOperand();
                if (base.inputState.guessing == 0) {
                    base.astFactory.addASTChild(currentAST, base.returnAST);
                }
                result = (Common.CommonSignal)currentAST.root;
            } catch (Common.RecognitionError ex) {
                if (base.inputState.guessing != 0) {
                    throw;
                }
                ReportError(ex);
                base.consume();
                base.consumeUntil(LookaheadSetEm);
            }
            base.returnAST = result;
        } finally {
            base.traceOut(string.Intern(Common.Lines.StringDecoder.Decode("", 182510536)));
        }
    }
    /// <summary>
    /// Resets the accumulatedText and flagged fields and then parses one of two forms that start
    /// with the same tokens. If a value followed by TokenType53 matches in a trial,
    /// ParseDeclaration6 parses it, and that rule sets flagged to true. Otherwise, if the token is
    /// still in ExpressionStartSet, ParseDeclaration2 parses it, with errors reported locally. A
    /// first token outside ExpressionStartSet throws, and the error is recovered on
    /// RecoverSetSequence.
    /// </summary>
    public void ParseSequence5() {
        base.traceIn(string.Intern(Common.Lines.StringDecoder.Decode("", 1247541379)));
        try {
            base.returnAST = null;
            Common.TreeBuilder currentAST = new Common.TreeBuilder();
            Common.CommonSignal result = null;
            // accumulatedText receives text from ParsePrimary4, ParseLiteral and ParseTrailer, so
            // it is cleared here at the start of each sequence and does not carry text over from
            // an earlier one.
            accumulatedText = "";
            flagged = false;
            try {
                bool valueMatched = false;
                // Both alternatives accept the same first tokens, so only the trial, which needs
                // TokenType53 after the value, can tell them apart.
                if (ExpressionStartSet.member(base.LA(1))) {
                    int valueMark = base.mark();
                    valueMatched = true;
                    base.inputState.guessing++;
                    try {
                        // ParseValue runs here under guessing, so the text appends in the primary,
                        // literal and trailer rules are skipped. When ParseDeclaration6 parses the
                        // value for real, the text is appended exactly once.
                        ParseValue();
                        base.match(TokenType53);
                    } catch (Common.RecognitionError) {
                        valueMatched = false;
                    }
                    base.rewind(valueMark);
                    base.inputState.guessing--;
                }
                if (valueMatched) {
                    ParseDeclaration6();
                    if (base.inputState.guessing == 0) {
                        base.astFactory.addASTChild(currentAST, base.returnAST);
                    }
                    result = (Common.CommonSignal)currentAST.root;
                } else if (ExpressionStartSet.member(base.LA(1))) {
                    try {
                        ParseDeclaration2();
                        if (base.inputState.guessing == 0) {
                            base.astFactory.addASTChild(currentAST, base.returnAST);
                        }
                    } catch (Common.RecognitionError ex) {
                        if (base.inputState.guessing == 0) {
                            ReportError(ex);
                        } else {
                            throw;
                        }
                    }
                    result = (Common.CommonSignal)currentAST.root;
                } else {
                    throw new Common.NestedErrorException(base.LT(1), base.getFilename());
                }
            } catch (Common.RecognitionError ex) {
                if (base.inputState.guessing == 0) {
                    ReportError(ex);
                    base.consume();
                    base.consumeUntil(RecoverSetSequence);
                } else {
                    throw;
                }
            }
            base.returnAST = result;
        } finally {
            base.traceOut(string.Intern(Common.Lines.StringDecoder.Decode("", 118827622)));
        }
    }
    /// <summary>
    /// Sets flagged to true and then parses a value followed by a declarator, retyping the value
    /// node to TokenDefaultType. flagged is set before parsing starts, so it stays true even when
    /// the rule later fails. Errors in the value are reported in place, and errors in the
    /// declarator are recovered on RecoverSetDeclaration.
    /// </summary>
    public void ParseDeclaration6() {
        base.traceIn(string.Intern(Common.Lines.StringDecoder.Decode("", 123640716)));
        try {
            base.returnAST = null;
            Common.TreeBuilder currentAST = new Common.TreeBuilder();
            Common.CommonSignal result = null;
            Common.CommonSignal valueNode = null;
            flagged = true;
            try {
                try {
                    ParseValue();
                    if (base.inputState.guessing == 0) {
                        // valueNode is captured only in a real parse and only when ParseValue
                        // returns without throwing. It therefore stays null after a locally
                        // reported error.
                        valueNode = (Common.CommonSignal)base.returnAST;
                        base.astFactory.addASTChild(currentAST, base.returnAST);
                    }
                } catch (Common.RecognitionError ex) {
                    if (base.inputState.guessing == 0) {
                        ReportError(ex);
                    } else {
                        throw;
                    }
                }
                // The null check covers both a failed value and a null returnAST, so setType is
                // never called on a missing node. Retyping changes the node's type after it has
                // been added to the tree.
                if (base.inputState.guessing == 0 && valueNode != null) {
                    valueNode.setType(TokenDefaultType);
                }
                ParseDeclarator4();
                if (base.inputState.guessing == 0) {
                    base.astFactory.addASTChild(currentAST, base.returnAST);
                }
                result = (Common.CommonSignal)currentAST.root;
            } catch (Common.RecognitionError ex) {
                if (base.inputState.guessing == 0) {
                    ReportError(ex);
                    base.consume();
                    base.consumeUntil(RecoverSetDeclaration);
                } else {
                    throw;
                }
            }
            base.returnAST = result;
        } finally {
            base.traceOut(string.Intern(Common.Lines.StringDecoder.Decode("", 582059596)));
        }
    }
    /// <summary>
    /// Follows the same value, retype and declarator steps as ParseDeclaration6, then parses an
    /// assignment that is added as a further child. This rule does not touch flagged or
    /// accumulatedText. It shares RecoverSetDeclaration for recovery.
    /// </summary>
    public void ParseTypedDeclaration() {
        base.traceIn(string.Intern(Common.Lines.StringDecoder.Decode("", 1493550239)));
        try {
            base.returnAST = null;
            Common.TreeBuilder currentAST = new Common.TreeBuilder();
            Common.CommonSignal result = null;
            Common.CommonSignal valueNode = null;
            try {
                try {
                    ParseValue();
                    if (base.inputState.guessing == 0) {
                        valueNode = (Common.CommonSignal)base.returnAST;
                        base.astFactory.addASTChild(currentAST, base.returnAST);
                    }
                } catch (Common.RecognitionError ex) {
                    if (base.inputState.guessing == 0) {
                        ReportError(ex);
                    } else {
                        throw;
                    }
                }
                if (base.inputState.guessing == 0 && valueNode != null) {
                    valueNode.setType(TokenDefaultType);
                }
                ParseDeclarator4();
                if (base.inputState.guessing == 0) {
                    base.astFactory.addASTChild(currentAST, base.returnAST);
                }
                ParseAssignment4();
                if (base.inputState.guessing == 0) {
                    base.astFactory.addASTChild(currentAST, base.returnAST);
                }
                result = (Common.CommonSignal)currentAST.root;
            } catch (Common.RecognitionError ex) {
                if (base.inputState.guessing == 0) {
                    ReportError(ex);
                    base.consume();
                    base.consumeUntil(RecoverSetDeclaration);
                } else {
                    throw;
                }
            }
            base.returnAST = result;
        } finally {
            base.traceOut(string.Intern(Common.Lines.StringDecoder.Decode("", 643381427)));
        }
    }
    /// <summary>
    /// Parses one primary item chosen by its first token. TokenAt, TokenBracketClose and
    /// NewlineToken each become a single leaf node and append a fixed piece of text to
    /// accumulatedText. The literal tokens are handed to ParseLiteral. Any other token throws, and
    /// the error is recovered on LookaheadSetF4, the set also used by ParseLiteral and
    /// ParseTrailer.
    /// </summary>
    public void ParsePrimary4() {
        base.traceIn(string.Intern(Common.Lines.StringDecoder.Decode("", 1602123922)));
        try {
            base.returnAST = null;
            Common.TreeBuilder currentAST = new Common.TreeBuilder();
            Common.CommonSignal result = null;
            try {
                switch (base.LA(1)) {
                case TokenAt: {
                    Common.CommonSignal atNode = (Common.CommonSignal)base.astFactory.create(base.LT(1));
                    base.astFactory.addASTChild(currentAST, atNode);
                    base.match(TokenAt);
                    // Text is appended only in a real parse. A trial that passed through this rule
                    // would otherwise add the same text again when the real parse repeats it.
                    if (base.inputState.guessing == 0) {
                        accumulatedText += string.Intern(Common.Lines.StringDecoder.Decode("", 486390623));
                    }
                    result = (Common.CommonSignal)currentAST.root;
                    break;
                }
                case TokenBracketClose: {
                    Common.CommonSignal closeNode = (Common.CommonSignal)base.astFactory.create(base.LT(1));
                    base.astFactory.addASTChild(currentAST, closeNode);
                    base.match(TokenBracketClose);
                    if (base.inputState.guessing == 0) {
                        accumulatedText = accumulatedText + string.Intern(Common.Lines.StringDecoder.Decode("", 1285898837));
                    }
                    result = (Common.CommonSignal)currentAST.root;
                    break;
                }
                // These case labels must match the tokens ParseLiteral accepts. A token listed
                // here but missing there would reach ParseLiteral's default branch and throw.
                case TokenCheck:
                // The token codes 130 through 135 are grouped with the literal tokens here, and
                // ParseLiteral passes them on to ParseAssignment8.
                case 130:
                case 131:
                case 132:
                case 133:
                case 134:
                case 135:
                case TokenStar:
                case TokenComma2:
                    ParseLiteral();
                    if (base.inputState.guessing == 0) {
                        base.astFactory.addASTChild(currentAST, base.returnAST);
                    }
                    result = (Common.CommonSignal)currentAST.root;
                    break;
                case NewlineToken: {
                    Common.CommonSignal newlineNode = (Common.CommonSignal)base.astFactory.create(base.LT(1));
                    base.astFactory.addASTChild(currentAST, newlineNode);
                    base.match(NewlineToken);
                    if (base.inputState.guessing == 0) {
                        accumulatedText += string.Intern(Common.Lines.StringDecoder.Decode("", 1299670877));
                    }
                    result = (Common.CommonSignal)currentAST.root;
                    break;
                }
                default:
                    throw new Common.NestedErrorException(base.LT(1), base.getFilename());
                }
            } catch (Common.RecognitionError ex) {
                if (base.inputState.guessing != 0) {
                    throw;
                }
                ReportError(ex);
                base.consume();
                base.consumeUntil(LookaheadSetF4);
            }
            base.returnAST = result;
        } finally {
            base.traceOut(string.Intern(Common.Lines.StringDecoder.Decode("", 1908497487)));
        }
    }
    /// <summary>
    /// Parses a literal by its first token. TokenCheck becomes a leaf node and appends text to
    /// accumulatedText, TokenStar and TokenComma2 go to ParseTrailer, and codes 130 through 135 go
    /// to ParseAssignment8. The subrule's tree is attached as a child. Any other token throws and
    /// is recovered on LookaheadSetF4.
    /// </summary>
    public void ParseLiteral() {
        base.traceIn(string.Intern(Common.Lines.StringDecoder.Decode("", 1128877818)));
        try {
            base.returnAST = null;
            Common.TreeBuilder currentAST = new Common.TreeBuilder();
            Common.CommonSignal result = null;
            try {
                switch (base.LA(1)) {
                case TokenCheck: {
                    Common.CommonSignal checkNode = (Common.CommonSignal)base.astFactory.create(base.LT(1));
                    base.astFactory.addASTChild(currentAST, checkNode);
                    base.match(TokenCheck);
                    // As in ParsePrimary4, the append is skipped under guessing, so only the real
                    // parse extends accumulatedText.
                    if (base.inputState.guessing == 0) {
                        accumulatedText += string.Intern(Common.Lines.StringDecoder.Decode("", 1794222165));
                    }
                    result = (Common.CommonSignal)currentAST.root;
                    break;
                }
                case TokenStar:
                case TokenComma2:
                    ParseTrailer();
                    if (base.inputState.guessing == 0) {
                        base.astFactory.addASTChild(currentAST, base.returnAST);
                    }
                    result = (Common.CommonSignal)currentAST.root;
                    break;
                case 130:
                case 131:
                case 132:
                case 133:
                case 134:
                case 135:
                    ParseAssignment8();
                    if (base.inputState.guessing == 0) {
                        base.astFactory.addASTChild(currentAST, base.returnAST);
                    }
                    result = (Common.CommonSignal)currentAST.root;
                    break;
                default:
                    throw new Common.NestedErrorException(base.LT(1), base.getFilename());
                }
            } catch (Common.RecognitionError ex) {
                if (base.inputState.guessing != 0) {
                    throw;
                }
                ReportError(ex);
                base.consume();
                base.consumeUntil(LookaheadSetF4);
            }
            base.returnAST = result;
        } finally {
            base.traceOut(string.Intern(Common.Lines.StringDecoder.Decode("", 1899002603)));
        }
    }
    /// <summary>
    /// Matches exactly one TokenStar or TokenComma2 as a leaf node and appends that token's fixed
    /// text to accumulatedText in a real parse. An if/else is used rather than a switch because
    /// there are only two tokens. Any other token throws and is recovered on LookaheadSetF4.
    /// </summary>
    public void ParseTrailer() {
        base.traceIn(string.Intern(Common.Lines.StringDecoder.Decode("", 2135226943)));
        try {
            base.returnAST = null;
            Common.TreeBuilder currentAST = new Common.TreeBuilder();
            Common.CommonSignal result = null;
            try {
                if (base.LA(1) == TokenStar) {
                    Common.CommonSignal starNode = (Common.CommonSignal)base.astFactory.create(base.LT(1));
                    base.astFactory.addASTChild(currentAST, starNode);
                    base.match(TokenStar);
                    if (base.inputState.guessing == 0) {
                        accumulatedText += string.Intern(Common.Lines.StringDecoder.Decode("", 651981654));
                    }
                    result = (Common.CommonSignal)currentAST.root;
                } else if (base.LA(1) == TokenComma2) {
                    Common.CommonSignal commaNode = (Common.CommonSignal)base.astFactory.create(base.LT(1));
                    base.astFactory.addASTChild(currentAST, commaNode);
                    base.match(TokenComma2);
                    if (base.inputState.guessing == 0) {
                        accumulatedText = accumulatedText + string.Intern(Common.Lines.StringDecoder.Decode("", 753636440));
                    }
                    result = (Common.CommonSignal)currentAST.root;
                } else {
                    throw new Common.NestedErrorException(base.LT(1), base.getFilename());
                }
            } catch (Common.RecognitionError ex) {
                if (base.inputState.guessing != 0) {
                    throw;
                }
                ReportError(ex);
                base.consume();
                base.consumeUntil(LookaheadSetF4);
            }
            base.returnAST = result;
        } finally {
            base.traceOut(string.Intern(Common.Lines.StringDecoder.Decode("", 997592030)));
        }
    }
}
