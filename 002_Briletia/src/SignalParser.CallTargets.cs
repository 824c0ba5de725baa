public partial class SignalParser : Common.ParserBase {
    /// <summary>
    /// Picks one alternative from the next token. A TokenDollar or ListSeparatorToken token becomes
    /// the root node, retyped to TokenSetKind or TokenSetType, with the ParseTerminal tree as its
    /// child. Any other token must be in OperandStartSet and yields the ParseTerminal tree alone.
    /// </summary>
    public void ParseAssignment7() {
        XenoCode.Profiling.MethodDefine1.Null();
        Common.TreeBuilder builder;
        Common.CommonSignal result;
        Common.Token token;
        Common.CommonSignal node;
        long entryTicks = XenoCode.User.Profile.Profile.OnEntry(1200);
        this.traceIn(("stylelexpr"));
        try {
            // Each subrule call below overwrites returnAST with its own tree, which is read
            // straight after the call; this rule's own tree is written back only at the end.
            this.returnAST = null;
            builder = new Common.TreeBuilder();
            result = null;
            try {
                switch (this.LA(1)) {
                    case SignalParser.TokenDollar:
                        {
                            token = this.LT(1);
                            // The node is made from LT(1) before match consumes it, so it wraps
                            // the TokenDollar token itself; makeASTRoot puts it above the children
                            // added later.
                            node = (Common.CommonSignal)this.astFactory.create(token);
                            this.astFactory.makeASTRoot(builder, node);
                            // This match cannot fail, because the case was chosen on this same
                            // token type.
                            this.match(SignalParser.TokenDollar);
                            // Retyping and child attachment happen only when not guessing, so a
                            // syntactic-predicate trial checks the input without changing node
                            // types or growing the tree.
                            if (this.inputState.guessing == 0) {
                                node.setType(SignalParser.TokenSetKind);
                            }
                            // ParseTerminal leaves its tree in returnAST, which must be read
                            // before any other subrule call replaces it.
                            this.ParseTerminal();
                            if (this.inputState.guessing == 0) {
                                this.astFactory.addASTChild(builder, this.returnAST);
                            }
                            result = (Common.CommonSignal)builder.root;
                            break;
                        }
                    case SignalParser.ListSeparatorToken:
                        {
                            token = this.LT(1);
                            node = (Common.CommonSignal)this.astFactory.create(token);
                            this.astFactory.makeASTRoot(builder, node);
                            this.match(SignalParser.ListSeparatorToken);
                            if (this.inputState.guessing == 0) {
                                // Same shape as the TokenDollar case, except that the node takes
                                // TokenSetType.
                                node.setType(SignalParser.TokenSetType);
                            }
                            this.ParseTerminal();
                            if (this.inputState.guessing == 0) {
                                this.astFactory.addASTChild(builder, this.returnAST);
                            }
                            result = (Common.CommonSignal)builder.root;
                            break;
                        }
                    default:
                        {
                            // The fallback accepts only tokens in OperandStartSet; anything else
                            // raises a NestedErrorException at LT(1), which the catch below
                            // handles.
                            if (!SignalParser.OperandStartSet.member(this.LA(1))) {
                                throw new Common.NestedErrorException(this.LT(1), this.getFilename());
                            }
                            // No root token here, so the tree is built only from the ParseTerminal
                            // result.
                            this.ParseTerminal();
                            if (this.inputState.guessing == 0) {
                                this.astFactory.addASTChild(builder, this.returnAST);
                            }
                            result = (Common.CommonSignal)builder.root;
                            break;
                        }
                }
            } catch (Common.RecognitionError error) {
                // When not guessing, the error is reported, the offending token is skipped and
                // tokens are dropped until one in RecoverSetOne, leaving result null. While
                // guessing, the error is rethrown so the enclosing trial fails and can rewind.
                if (this.inputState.guessing == 0) {
                    this.reportException(error);
                    this.consume();
                    this.consumeUntil(SignalParser.RecoverSetOne);
                } else {
                    throw;
                }
            }
            // Publishes this rule's tree to the caller, which reads returnAST right after the call
            // returns.
            this.returnAST = result;
        } finally {
            // Runs on success, on recovery and on rethrow alike, which keeps the traceIn/traceOut
            // depth balanced.
            this.traceOut(("stylelexpr"));
        }
    }

    /// <summary>
    /// Parses a list of ParseTerms separated by TokenType31 tokens. Separators are added as
    /// siblings, not roots, so "t1 s t2 s t3" yields a flat tree with the children t1, s, t2, s, t3
    /// in input order. With no separator the result holds only the first ParseTerms tree.
    /// </summary>
    public void ParseSequence3() {
        XenoCode.Profiling.MethodDefine1.Null();
        long entryTicks = XenoCode.User.Profile.Profile.OnEntry(1201);
        Common.TreeBuilder builder;
        Common.CommonSignal result, separator;
        this.traceIn(("simpleselectors"));
        try {
            this.returnAST = null;
            builder = new Common.TreeBuilder();
            result = null;
            try {
                // The first ParseTerms is required; an error inside it ends in the catch below.
                this.ParseTerms();
                if (this.inputState.guessing == 0) {
                    this.astFactory.addASTChild(builder, this.returnAST);
                }
                for (; ; ) {
                    if (this.LA(1) == SignalParser.TokenType31) {
                        // Unlike the subrule trees, the separator node is created and attached
                        // without a guessing check.
                        separator = (Common.CommonSignal)this.astFactory.create(this.LT(1));
                        this.astFactory.addASTChild(builder, separator);
                        this.match(SignalParser.TokenType31);
                        this.ParseTerms();
                        if (this.inputState.guessing == 0) {
                            this.astFactory.addASTChild(builder, this.returnAST);
                        }
                    } else {
                        break;
                    }
                }
                result = (Common.CommonSignal)builder.root;
            } catch (Common.RecognitionError error) {
                if (this.inputState.guessing == 0) {
                    this.reportException(error);
                    this.consume();
                    // Recovery uses RecoverSetOne, the same set as ParseAssignment7.
                    this.consumeUntil(SignalParser.RecoverSetOne);
                } else {
                    throw;
                }
            }
            this.returnAST = result;
        } finally {
            this.traceOut(("simpleselectors"));
        }
    }

    /// <summary>
    /// Parses one term chosen by its first token. A run of TokenType56 tokens, each followed by
    /// ParseExpression4, forms one alternative. Any of the listed token types starts ParseBlock5
    /// items joined by TokenType56. TokenType32 or Percent starts a single ParseBlock5. Every piece
    /// becomes a sibling child in input order.
    /// </summary>
    public void ParseTerms() {
        XenoCode.Profiling.MethodDefine1.Null();
        Common.TreeBuilder builder;
        Common.CommonSignal result;
        Common.CommonSignal node;
        long entryTicks = XenoCode.User.Profile.Profile.OnEntry(1202);
        this.traceIn(("simpleselector"));
        try {
            this.returnAST = null;
            builder = new Common.TreeBuilder();
            result = null;
            try {
                switch (this.LA(1)) {
                    case SignalParser.TokenType56:
                        {
                            int count = 0;
                            // Each pass adds the TokenType56 node and then the expression tree;
                            // count tracks how many pairs were read.
                            for (; this.LA(1) == SignalParser.TokenType56; count++) {
                                node = (Common.CommonSignal)this.astFactory.create(this.LT(1));
                                this.astFactory.addASTChild(builder, node);
                                this.match(SignalParser.TokenType56);
                                this.ParseExpression4();
                                if (this.inputState.guessing == 0) {
                                    this.astFactory.addASTChild(builder, this.returnAST);
                                }
                            }
                            if (count < 1) {
                                throw new Common.NestedErrorException(this.LT(1), this.getFilename());
                            }
                            break;
                        }
                    // The numeric labels are token types taken as they stand; this whole group
                    // starts a ParseBlock5 that may be chained with TokenType56.
                    case 24:
                    case 25:
                    case SignalParser.TokenArrow3:
                    case 50:
                    case 51:
                    case 52:
                    case SignalParser.TokenBegin:
                    case 124:
                    case 125:
                    case 126:
                    case 128:
                    case 129:
                    case 130:
                    case 131:
                    case 134:
                    case 135:
                    case 137:
                    case SignalParser.TokenType174:
                    case 199:
                    case 200:
                    case 201:
                    case SignalParser.TokenDeclare:
                        {
                            this.ParseBlock5();
                            if (this.inputState.guessing == 0) {
                                this.astFactory.addASTChild(builder, this.returnAST);
                            }
                            for (; ; ) {
                                // In this branch TokenType56 is followed by ParseBlock5, not by
                                // ParseExpression4 as in the first branch.
                                if (this.LA(1) == SignalParser.TokenType56) {
                                    node = (Common.CommonSignal)this.astFactory.create(this.LT(1));
                                    this.astFactory.addASTChild(builder, node);
                                    this.match(SignalParser.TokenType56);
                                    this.ParseBlock5();
                                    if (this.inputState.guessing == 0) {
                                        this.astFactory.addASTChild(builder, this.returnAST);
                                    }
                                } else {
                                    break;
                                }
                            }
                            break;
                        }
                    // These two tokens start a single ParseBlock5 with no chaining loop of its
                    // own.
                    case SignalParser.TokenType32:
                    case SignalParser.Percent:
                        {
                            this.ParseBlock5();
                            if (this.inputState.guessing == 0) {
                                this.astFactory.addASTChild(builder, this.returnAST);
                            }
                            break;
                        }
                    default:
                        {
                            throw new Common.NestedErrorException(this.LT(1), this.getFilename());
                        }
                }
                // Both earlier loops exit only when LA(1) is not TokenType56, so this loop adds
                // pairs only after the TokenType32/Percent branch.
                for (; ; ) {
                    if (this.LA(1) == SignalParser.TokenType56) {
                        node = (Common.CommonSignal)this.astFactory.create(this.LT(1));
                        this.astFactory.addASTChild(builder, node);
                        this.match(SignalParser.TokenType56);
                        this.ParseExpression4();
                        if (this.inputState.guessing == 0) {
                            this.astFactory.addASTChild(builder, this.returnAST);
                        }
                    } else {
                        break;
                    }
                }
                result = (Common.CommonSignal)builder.root;
            } catch (Common.RecognitionError error) {
                if (this.inputState.guessing == 0) {
                    this.reportException(error);
                    this.consume();
                    // Recovery here skips to SequenceFollow, a different set from the one its
                    // caller ParseSequence3 uses.
                    this.consumeUntil(SignalParser.SequenceFollow);
                } else {
                    throw;
                }
            }
            this.returnAST = result;
        } finally {
            this.traceOut(("simpleselector"));
        }
    }

    /// <summary>
    /// Dispatches on the next token. TokenSemicolon or Identifier go to ParseCallTarget, and Pipe2,
    /// TokenBody or TokenBar go to ParseUnary3. The chosen subrule's tree becomes this rule's
    /// result.
    /// </summary>
    public void ParseBlock5() {
        XenoCode.Profiling.MethodDefine1.Null();
        Common.TreeBuilder builder;
        Common.CommonSignal result;
        long entryTicks = XenoCode.User.Profile.Profile.OnEntry(1203);
        this.traceIn(("element_name"));
        try {
            this.returnAST = null;
            builder = new Common.TreeBuilder();
            result = null;
            try {
                // _la and the later LA(1) calls read the same token, since nothing is consumed
                // between them.
                int _la = this.LA(1);
                if ((_la == SignalParser.TokenSemicolon) || (this.LA(1) == SignalParser.Identifier)) {
                    this.ParseCallTarget();
                    if (this.inputState.guessing == 0) {
                        this.astFactory.addASTChild(builder, this.returnAST);
                    }
                    result = (Common.CommonSignal)builder.root;
                } else if ((this.LA(1) == SignalParser.Pipe2) || (this.LA(1) == SignalParser.TokenBody) || (this.LA(1) == SignalParser.TokenBar)) {
                    this.ParseUnary3();
                    if (this.inputState.guessing == 0) {
                        this.astFactory.addASTChild(builder, this.returnAST);
                    }
                    result = (Common.CommonSignal)builder.root;
                } else {
                    // Any other token throws, and the catch below reports it and skips to
                    // RecoverySet.
                    throw new Common.NestedErrorException(this.LT(1), this.getFilename());
                }
            } catch (Common.RecognitionError error) {
                if (this.inputState.guessing == 0) {
                    this.reportException(error);
                    this.consume();
                    this.consumeUntil(SignalParser.RecoverySet);
                } else {
                    throw;
                }
            }
            this.returnAST = result;
        } finally {
            this.traceOut(("element_name"));
        }
    }

    /// <summary>
    /// Splits the two tokens that ParseBlock5 sends here: TokenSemicolon goes to ParseListItems and
    /// Identifier to ParseSuffixes, and that subrule's tree is returned without a node of its own.
    /// </summary>
    public void ParseCallTarget() {
        XenoCode.Profiling.MethodDefine1.Null();
        Common.TreeBuilder builder;
        Common.CommonSignal result;
        long entryTicks = XenoCode.User.Profile.Profile.OnEntry(1204);
        this.traceIn(("type_selector"));
        try {
            this.returnAST = null;
            builder = new Common.TreeBuilder();
            result = null;
            try {
                switch (this.LA(1)) {
                    case SignalParser.TokenSemicolon:
                        {
                            this.ParseListItems();
                            if (this.inputState.guessing == 0) {
                                this.astFactory.addASTChild(builder, this.returnAST);
                            }
                            result = (Common.CommonSignal)builder.root;
                            break;
                        }
                    case SignalParser.Identifier:
                        {
                            this.ParseSuffixes();
                            if (this.inputState.guessing == 0) {
                                this.astFactory.addASTChild(builder, this.returnAST);
                            }
                            result = (Common.CommonSignal)builder.root;
                            break;
                        }
                    default:
                        {
                            // When entered from ParseBlock5 this case is not reached, because
                            // ParseBlock5 has already checked for these two tokens.
                            throw new Common.NestedErrorException(this.LT(1), this.getFilename());
                        }
                }
            } catch (Common.RecognitionError error) {
                if (this.inputState.guessing == 0) {
                    this.reportException(error);
                    this.consume();
                    this.consumeUntil(SignalParser.RecoverySet);
                } else {
                    throw;
                }
            }
            this.returnAST = result;
        } finally {
            this.traceOut(("type_selector"));
        }
    }

    /// <summary>
    /// Three-way dispatch on the tokens that ParseBlock5 routes here: Pipe2 goes to
    /// ParseSignalGroup2, TokenBody to ParseAccess and TokenBar to ParseIdentifierChain. Like
    /// ParseCallTarget, it adds no node of its own.
    /// </summary>
    public void ParseUnary3() {
        XenoCode.Profiling.MethodDefine1.Null();
        Common.TreeBuilder builder;
        Common.CommonSignal result;
        long entryTicks = XenoCode.User.Profile.Profile.OnEntry(1205);
        this.traceIn(("any"));
        try {
            this.returnAST = null;
            builder = new Common.TreeBuilder();
            result = null;
            try {
                switch (this.LA(1)) {
                    case SignalParser.Pipe2:
                        {
                            this.ParseSignalGroup2();
                            if (this.inputState.guessing == 0) {
                                this.astFactory.addASTChild(builder, this.returnAST);
                            }
                            result = (Common.CommonSignal)builder.root;
                            break;
                        }
                    case SignalParser.TokenBody:
                        {
                            this.ParseAccess();
                            if (this.inputState.guessing == 0) {
                                this.astFactory.addASTChild(builder, this.returnAST);
                            }
                            result = (Common.CommonSignal)builder.root;
                            break;
                        }
                    case SignalParser.TokenBar:
                        {
                            this.ParseIdentifierChain();
                            if (this.inputState.guessing == 0) {
                                this.astFactory.addASTChild(builder, this.returnAST);
                            }
                            result = (Common.CommonSignal)builder.root;
                            break;
                        }
                    default:
                        {
                            throw new Common.NestedErrorException(this.LT(1), this.getFilename());
                        }
                }
            } catch (Common.RecognitionError error) {
                if (this.inputState.guessing == 0) {
                    this.reportException(error);
                    this.consume();
                    this.consumeUntil(SignalParser.RecoverySet);
                } else {
                    throw;
                }
            }
            this.returnAST = result;
        } finally {
            this.traceOut(("any"));
        }
    }

    /// <summary>
    /// Builds a tree rooted at the TokenSemicolon node. It adds zero or more ParseTerminal trees
    /// while LA(1) is in OperandStartSet, then one required ParseOperand tree as the last child.
    /// For example, a semicolon, two terminals and an operand give a root with three children.
    /// </summary>
    public void ParseListItems() {
        XenoCode.Profiling.MethodDefine1.Null();
        Common.TreeBuilder builder;
        Common.CommonSignal result, node;
        long entryTicks = XenoCode.User.Profile.Profile.OnEntry(1206);
        this.traceIn(("universal"));
        try {
            this.returnAST = null;
            builder = new Common.TreeBuilder();
            result = null;
            try {
                // The node is made from LT(1) before match checks it, so a wrong token still gets
                // a node made and rooted before match throws; result then stays null after
                // recovery.
                node = (Common.CommonSignal)this.astFactory.create(this.LT(1));
                this.astFactory.makeASTRoot(builder, node);
                this.match(SignalParser.TokenSemicolon);
                // The loop stops at the first token outside OperandStartSet, and that token must
                // then begin the ParseOperand that follows.
                for (; ; ) {
                    if (SignalParser.OperandStartSet.member(this.LA(1))) {
                        this.ParseTerminal();
                        if (this.inputState.guessing == 0) {
                            this.astFactory.addASTChild(builder, this.returnAST);
                        }
                    } else {
                        break;
                    }
                }
                this.ParseOperand();
                if (this.inputState.guessing == 0) {
                    this.astFactory.addASTChild(builder, this.returnAST);
                }
                result = (Common.CommonSignal)builder.root;
            } catch (Common.RecognitionError error) {
                if (this.inputState.guessing == 0) {
                    this.reportException(error);
                    this.consume();
                    this.consumeUntil(SignalParser.RecoverySet);
                } else {
                    throw;
                }
            }
            this.returnAST = result;
        } finally {
            this.traceOut(("universal"));
        }
    }

    /// <summary>
    /// Parses an Identifier-rooted form in a fixed order. It reads one ParseOperand, any number of
    /// ParseStatementBody, at least one ParsePrimary2, and an optional ParseCondition3 on
    /// TokenPipe. It finishes with ParseExpression. Every subtree becomes a child of the Identifier
    /// node in that order.
    /// </summary>
    public void ParseSuffixes() {
        XenoCode.Profiling.MethodDefine1.Null();
        long entryTicks = XenoCode.User.Profile.Profile.OnEntry(1207);
        Common.Token token;
        Common.TreeBuilder builder;
        Common.CommonSignal result, node;
        this.traceIn(("class"));
        try {
            this.returnAST = null;
            builder = new Common.TreeBuilder();
            result = null;
            try {
                token = this.LT(1);
                node = (Common.CommonSignal)this.astFactory.create(token);
                this.astFactory.makeASTRoot(builder, node);
                // The Identifier node was created from LT(1) before this match, so it holds the
                // identifier token and roots all later children.
                this.match(SignalParser.Identifier);
                this.ParseOperand();
                if (this.inputState.guessing == 0) {
                    this.astFactory.addASTChild(builder, this.returnAST);
                }
                for (; ; ) {
                    if (SignalParser.ExpressionFirstSet2.member(this.LA(1))) {
                        this.ParseStatementBody();
                        if (this.inputState.guessing == 0) {
                            this.astFactory.addASTChild(builder, this.returnAST);
                        }
                    } else {
                        break;
                    }
                }
                // count is 0 only on the first pass, so a missing first TokenAmpersand throws,
                // while later passes end the loop. For example, two ampersand items followed by
                // another token leave count at 2 and break.
                for (int count = 0; ; count++) {
                    if (this.LA(1) == SignalParser.TokenAmpersand) {
                        // ParsePrimary2 matches the TokenAmpersand itself and roots its own
                        // subtree on it.
                        this.ParsePrimary2();
                        if (this.inputState.guessing == 0) {
                            this.astFactory.addASTChild(builder, this.returnAST);
                        }
                    } else if (count >= 1) {
                        break;
                    } else {
                        throw new Common.NestedErrorException(this.LT(1), this.getFilename());
                    }
                }
                // Without TokenPipe the next token must be TokenEnd; it is not consumed here and
                // is left for ParseExpression.
                if (this.LA(1) == SignalParser.TokenPipe) {
                    this.ParseCondition3();
                    if (this.inputState.guessing == 0) {
                        this.astFactory.addASTChild(builder, this.returnAST);
                    }
                } else if (this.LA(1) != SignalParser.TokenEnd) {
                    throw new Common.NestedErrorException(this.LT(1), this.getFilename());
                }
                // Reached on both paths, either after the condition or directly at TokenEnd.
                this.ParseExpression();
                if (this.inputState.guessing == 0) {
                    this.astFactory.addASTChild(builder, this.returnAST);
                }
                result = (Common.CommonSignal)builder.root;
            } catch (Common.RecognitionError error) {
                if (this.inputState.guessing == 0) {
                    this.reportException(error);
                    this.consume();
                    this.consumeUntil(SignalParser.RecoverySet);
                } else {
                    throw;
                }
            }
            this.returnAST = result;
        } finally {
            this.traceOut(("class"));
        }
    }

    /// <summary>
    /// Parses one TokenAmpersand-rooted item. It takes an optional group of TokenType32,
    /// TokenSixtyTwo and ParseDeclaration2, then an optional TokenCaret with ParseTerminal. A
    /// required ParseOperand and any number of ParseStatementBody trees follow. All of them become
    /// children of the ampersand node.
    /// </summary>
    public void ParsePrimary2() {
        XenoCode.Profiling.MethodDefine1.Null();
        Common.TreeBuilder builder;
        Common.CommonSignal result;
        Common.Token token;
        Common.CommonSignal node, operatorNode, valueNode, caretNode;
        long entryTicks = XenoCode.User.Profile.Profile.OnEntry(1208);
        this.traceIn(("attrib"));
        try {
            this.returnAST = null;
            builder = new Common.TreeBuilder();
            result = null;
            try {
                token = this.LT(1);
                node = (Common.CommonSignal)this.astFactory.create(token);
                this.astFactory.makeASTRoot(builder, node);
                this.match(SignalParser.TokenAmpersand);
                // The group is taken only when TokenType32 is next; otherwise the next token must
                // be in PrimaryFollow, or the rule throws.
                if (this.LA(1) == SignalParser.TokenType32) {
                    // These token nodes are attached without a guessing check, unlike the subrule
                    // trees.
                    operatorNode = (Common.CommonSignal)this.astFactory.create(this.LT(1));
                    this.astFactory.addASTChild(builder, operatorNode);
                    this.match(SignalParser.TokenType32);
                    valueNode = (Common.CommonSignal)this.astFactory.create(this.LT(1));
                    this.astFactory.addASTChild(builder, valueNode);
                    // TokenType32 must be followed by TokenSixtyTwo, and match throws if it is
                    // not.
                    this.match(SignalParser.TokenSixtyTwo);
                    this.ParseDeclaration2();
                    if (this.inputState.guessing == 0) {
                        this.astFactory.addASTChild(builder, this.returnAST);
                    }
                } else if (!SignalParser.PrimaryFollow.member(this.LA(1))) {
                    throw new Common.NestedErrorException(this.LT(1), this.getFilename());
                }
                // With TokenCaret next, the caret node and a ParseTerminal tree are added.
                // Otherwise LA(1) must lie in the inclusive range from TokenThirtyFour to
                // TokenRangeEnd, compared as type numbers, so a type one past either end throws.
                if (this.LA(1) == SignalParser.TokenCaret) {
                    caretNode = (Common.CommonSignal)this.astFactory.create(this.LT(1));
                    this.astFactory.addASTChild(builder, caretNode);
                    this.match(SignalParser.TokenCaret);
                    this.ParseTerminal();
                    if (this.inputState.guessing == 0) {
                        this.astFactory.addASTChild(builder, this.returnAST);
                    }
                } else if ((this.LA(1) < SignalParser.TokenThirtyFour) || (this.LA(1) > SignalParser.TokenRangeEnd)) {
                    throw new Common.NestedErrorException(this.LT(1), this.getFilename());
                }
                this.ParseOperand();
                if (this.inputState.guessing == 0) {
                    this.astFactory.addASTChild(builder, this.returnAST);
                }
                for (; ; ) {
                    if (SignalParser.ExpressionFirstSet2.member(this.LA(1))) {
                        this.ParseStatementBody();
                        if (this.inputState.guessing == 0) {
                            this.astFactory.addASTChild(builder, this.returnAST);
                        }
                    } else {
                        break;
                    }
                }
                result = (Common.CommonSignal)builder.root;
            } catch (Common.RecognitionError error) {
                if (this.inputState.guessing == 0) {
                    this.reportException(error);
                    this.consume();
                    // Recovery here skips to SuffixFollow rather than RecoverySet.
                    this.consumeUntil(SignalParser.SuffixFollow);
                } else {
                    throw;
                }
            }
            this.returnAST = result;
        } finally {
            this.traceOut(("attrib"));
        }
    }

    /// <summary>
    /// TokenPipe becomes the root, with a ParseOperand child followed by any ParseStatementBody
    /// trees, the same tail that ParseSuffixes and ParsePrimary2 use. Errors skip to
    /// ConditionFollow.
    /// </summary>
    public void ParseCondition3() {
        XenoCode.Profiling.MethodDefine1.Null();
        Common.TreeBuilder builder;
        Common.CommonSignal result;
        Common.Token token;
        Common.CommonSignal node;
        long entryTicks = XenoCode.User.Profile.Profile.OnEntry(1209);
        this.traceIn(("pseudo"));
        try {
            this.returnAST = null;
            builder = new Common.TreeBuilder();
            result = null;
            try {
                token = this.LT(1);
                node = (Common.CommonSignal)this.astFactory.create(token);
                this.astFactory.makeASTRoot(builder, node);
                this.match(SignalParser.TokenPipe);
                this.ParseOperand();
                if (this.inputState.guessing == 0) {
                    this.astFactory.addASTChild(builder, this.returnAST);
                }
                for (; ; ) {
                    // The loop continues while LA(1) is in ExpressionFirstSet2, so an empty tail
                    // is allowed.
                    if (SignalParser.ExpressionFirstSet2.member(this.LA(1))) {
                        this.ParseStatementBody();
                        if (this.inputState.guessing == 0) {
                            this.astFactory.addASTChild(builder, this.returnAST);
                        }
                    } else {
                        break;
                    }
                }
                result = (Common.CommonSignal)builder.root;
            } catch (Common.RecognitionError error) {
                if (this.inputState.guessing == 0) {
                    this.reportException(error);
                    this.consume();
                    this.consumeUntil(SignalParser.ConditionFollow);
                } else {
                    throw;
                }
            }
            this.returnAST = result;
        } finally {
            this.traceOut(("pseudo"));
        }
    }

    /// <summary>
    /// TokenBody becomes the root, with exactly two children: one ParseTerminal tree and then one
    /// ParseOperand tree, in that order.
    /// </summary>
    public void ParseAccess() {
        XenoCode.Profiling.MethodDefine1.Null();
        Common.TreeBuilder builder;
        Common.CommonSignal result;
        Common.Token token;
        Common.CommonSignal node;
        long entryTicks = XenoCode.User.Profile.Profile.OnEntry(1210);
        this.traceIn(("negation"));
        try {
            this.returnAST = null;
            builder = new Common.TreeBuilder();
            result = null;
            try {
                token = this.LT(1);
                node = (Common.CommonSignal)this.astFactory.create(token);
                this.astFactory.makeASTRoot(builder, node);
                this.match(SignalParser.TokenBody);
                this.ParseTerminal();
                // The terminal's tree is taken from returnAST here, before ParseOperand replaces
                // it with its own.
                if (this.inputState.guessing == 0) {
                    this.astFactory.addASTChild(builder, this.returnAST);
                }
                this.ParseOperand();
                if (this.inputState.guessing == 0) {
                    this.astFactory.addASTChild(builder, this.returnAST);
                }
                result = (Common.CommonSignal)builder.root;
            } catch (Common.RecognitionError error) {
                if (this.inputState.guessing == 0) {
                    this.reportException(error);
                    this.consume();
                    this.consumeUntil(SignalParser.RecoverySet);
                } else {
                    throw;
                }
            }
            this.returnAST = result;
        } finally {
            this.traceOut(("negation"));
        }
    }
}
