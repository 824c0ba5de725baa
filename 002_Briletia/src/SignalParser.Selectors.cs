public partial class SignalParser : Common.ParserBase
{
    /// <summary>
    /// Picks one of four sub-rules by looking only at the next token (LA(1)), tests the candidates
    /// in a fixed order and attaches the chosen sub-rule's tree as the single child of a fresh
    /// tree. If a token qualified for more than one test, the earlier test would win, so reordering
    /// the branches can change which rule is used.
    /// </summary>
    public string ParseSelector()
    {
        // The matching traceOut sits in the finally block, so every traceIn is paired with a trace
        // exit even when a recognition error escapes during guessing.
        this.traceIn(string.Intern(Common.Lines.StringDecoder.Decode("", 488254704)));
        try
        {
            // Clearing returnAST first means that if recovery runs, callers see null rather than a
            // tree left over from an earlier rule.
            this.returnAST = null;
            Common.TreeBuilder ast = new Common.TreeBuilder();
            Common.CommonSignal commonSignal = null;
            string text = "";
            try
            {
                // Membership in OperandStartSet is checked before ArgumentFollowSet, so a token
                // found in both sets is parsed as a terminal.
                if (OperandStartSet.member(this.LA(1)))
                {
                    this.ParseTerminal();
                    if (this.inputState.guessing == 0)
                    {
                        this.astFactory.addASTChild(ast, this.returnAST);
                    }
                }
                else if (ArgumentFollowSet.member(this.LA(1)))
                {
                    // Every branch follows the same pattern: the sub-rule leaves its tree in
                    // returnAST and the tree is copied in only when not guessing. While guessing,
                    // input is consumed but no tree is built.
                    this.ParseQualifiedName4();
                    if (this.inputState.guessing == 0)
                    {
                        this.astFactory.addASTChild(ast, this.returnAST);
                    }
                }
                else if (this.LA(1) == KeywordWhen || this.LA(1) == KeywordCase)
                {
                    // Both keywords send the input to ParseSimpleElement, which decides between
                    // them itself.
                    this.ParseSimpleElement();
                    if (this.inputState.guessing == 0)
                    {
                        this.astFactory.addASTChild(ast, this.returnAST);
                    }
                }
                else if (this.LA(1) >= TokenThirtyFour && this.LA(1) <= TokenRangeEnd)
                {
                    // The bounds are inclusive, so both TokenThirtyFour and TokenRangeEnd reach
                    // ParseOperand.
                    this.ParseOperand();
                    if (this.inputState.guessing == 0)
                    {
                        this.astFactory.addASTChild(ast, this.returnAST);
                    }
                }
                else
                {
                    // No alternative fits the lookahead, so the current token and file name are
                    // reported as the place of the error.
                    throw new Common.NestedErrorException(this.LT(1), this.getFilename());
                }
                // The root is read only after a branch succeeds. If an exception skips this line,
                // commonSignal stays null and null is what the caller receives.
                commonSignal = (Common.CommonSignal) ast.root;
            }
            catch (Common.RecognitionError e)
            {
                // While guessing, the error is rethrown so the enclosing predicate can catch it
                // and try another alternative. Reporting or skipping tokens here would corrupt
                // that backtracking.
                if (this.inputState.guessing != 0)
                {
                    throw;
                }
                // Recovery reports the error, consumes at least one token so the parser cannot
                // loop on the same bad token, and then skips ahead until a token in
                // DeclarationFollowSet appears.
                this.reportException(e);
                base.consume();
                base.consumeUntil(DeclarationFollowSet);
            }
            this.returnAST = commonSignal;
            return text;
        }
        finally
        {
            this.traceOut(string.Intern(Common.Lines.StringDecoder.Decode("", 1808268014)));
        }
    }
    public string ParseOperand7()
    {
        this.traceIn(string.Intern(Common.Lines.StringDecoder.Decode("", 738437391)));
        try
        {
            this.returnAST = null;
            Common.TreeBuilder ast = new Common.TreeBuilder();
            Common.CommonSignal commonSignal = null;
            string text = "";
            try
            {
                // The switch only selects the sub-rule. Whichever one runs leaves its tree in
                // returnAST, and that tree is added once after the switch.
                switch (this.LA(1))
                {
                    case StringLiteral:
                        this.ParseTerminalList();
                        break;
                    case 150:
                        this.ParseRuleRef();
                        break;
                    case 151:
                        this.ParseBlock7();
                        break;
                    case 153:
                        this.ParseSubrule();
                        break;
                    default:
                        // Any token type other than the four listed ends the rule with an error,
                        // which the catch below handles as in ParseSelector.
                        throw new Common.NestedErrorException(this.LT(1), this.getFilename());
                }
                if (this.inputState.guessing == 0)
                {
                    this.astFactory.addASTChild(ast, this.returnAST);
                }
                commonSignal = (Common.CommonSignal) ast.root;
            }
            catch (Common.RecognitionError ex)
            {
                if (this.inputState.guessing != 0)
                {
                    throw;
                }
                this.reportException(ex);
                base.consume();
                // Recovery here resynchronises on the same DeclarationFollowSet as ParseSelector,
                // so both rules stop skipping at the same tokens.
                base.consumeUntil(DeclarationFollowSet);
            }
            this.returnAST = commonSignal;
            return text;
        }
        finally
        {
            this.traceOut(string.Intern(Common.Lines.StringDecoder.Decode("", 1576372333)));
        }
    }
    /// <summary>
    /// Accepts exactly one token from a fixed set of eight types and turns it into a single leaf
    /// node. It returns nothing, and the tree is left in returnAST.
    /// </summary>
    public void ParseFilter()
    {
        this.traceIn(string.Intern(Common.Lines.StringDecoder.Decode("", 1612951077)));
        try
        {
            this.returnAST = null;
            Common.TreeBuilder ast = new Common.TreeBuilder();
            Common.CommonSignal commonSignal = null;
            try
            {
                // The token type is saved before matching so that the same type can be passed to
                // match. This lets a single match call serve all eight accepted cases.
                int tokenType = this.LA(1);
                switch (tokenType)
                {
                    case BlockEndToken:
                    case ArrowToken:
                    case Ampersand:
                    case ElementStart:
                    case Comma:
                    case Colon:
                    case TokenOpenBracket:
                    case Identifier:
                        break;
                    default:
                        throw new Common.NestedErrorException(this.LT(1), this.getFilename());
                }
                // The node is created from LT(1) before match advances past it, so the leaf holds
                // the accepted token itself.
                Common.CommonSignal node = (Common.CommonSignal) this.astFactory.create(this.LT(1));
                this.astFactory.addASTChild(ast, node);
                base.match(tokenType);
                commonSignal = (Common.CommonSignal) ast.root;
            }
            catch (Common.RecognitionError ex)
            {
                if (this.inputState.guessing != 0)
                {
                    throw;
                }
                this.reportException(ex);
                base.consume();
                // After an error, input is skipped up to RecoverSetOne, not the declaration set
                // used by the selector rules.
                base.consumeUntil(RecoverSetOne);
            }
            this.returnAST = commonSignal;
        }
        finally
        {
            this.traceOut(string.Intern(Common.Lines.StringDecoder.Decode("", 175730688)));
        }
    }
    /// <summary>
    /// Accepts one token from a fixed set of sixteen types, builds a leaf node for it and returns a
    /// string chosen by the token type. Each case stores an integer key, and after a successful
    /// match the key is decoded into the returned text.
    /// </summary>
    public string ParsePathSegment()
    {
        this.traceIn(string.Intern(Common.Lines.StringDecoder.Decode("", 381846846)));
        try
        {
            this.returnAST = null;
            Common.TreeBuilder ast = new Common.TreeBuilder();
            Common.CommonSignal commonSignal = null;
            string text = "";
            try
            {
                // The switch sets nameKey and also checks the token. Any other type throws before
                // a node is created or a token is consumed.
                int tokenType = this.LA(1);
                int nameKey;
                switch (tokenType)
                {
                    case TokenFive:
                        nameKey = 1257036227;
                        break;
                    case 6:
                        nameKey = 1126841991;
                        break;
                    case TokenHash:
                        nameKey = 1091578821;
                        break;
                    case 8:
                        nameKey = 1045380420;
                        break;
                    case 9:
                        nameKey = 1404460820;
                        break;
                    case BlockEndToken:
                        nameKey = 1272267489;
                        break;
                    case ArrowToken:
                        nameKey = 1342533081;
                        break;
                    case Ampersand:
                        nameKey = 676855876;
                        break;
                    case Bang2:
                        nameKey = 1866370368;
                        break;
                    case BracketStartToken:
                        nameKey = 227360439;
                        break;
                    case KeywordOr:
                        nameKey = 782420209;
                        break;
                    case KeywordNot:
                        nameKey = 1358403095;
                        break;
                    case TokenOpenBracket:
                        nameKey = 1429360032;
                        break;
                    case Comma:
                        nameKey = 1322797195;
                        break;
                    case Identifier:
                        nameKey = 1892727552;
                        break;
                    case NumberLiteral:
                        nameKey = 1484918054;
                        break;
                    default:
                        throw new Common.NestedErrorException(this.LT(1), this.getFilename());
                }
                Common.CommonSignal node = (Common.CommonSignal) this.astFactory.create(this.LT(1));
                this.astFactory.addASTChild(ast, node);
                this.match(tokenType);
                // The string is decoded only when not guessing, so a speculative parse returns the
                // initial text while still consuming the token. For example, an Identifier token
                // selects key 1892727552, and the string decoded from that key is returned.
                if (this.inputState.guessing == 0)
                {
                    text = string.Intern(Common.Lines.StringDecoder.Decode("", nameKey));
                }
                commonSignal = (Common.CommonSignal) ast.root;
            }
            catch (Common.RecognitionError ex)
            {
                if (this.inputState.guessing != 0)
                {
                    throw;
                }
                this.reportException(ex);
                base.consume();
                // PathRecoverySet is this rule's own resynchronisation set and is separate from
                // the sets used by the other rules.
                base.consumeUntil(PathRecoverySet);
            }
            this.returnAST = commonSignal;
            return text;
        }
        finally
        {
            this.traceOut(string.Intern(Common.Lines.StringDecoder.Decode("", 2046356250)));
        }
    }
    /// <summary>
    /// Parses a KeywordWhen-rooted form: an optional KeywordThen, one or more argument lists and a
    /// trailing operand. The result is one tree with the keyword as its root and the other parts as
    /// children.
    /// </summary>
    public void ParseQualifiedName8()
    {
        this.traceIn(string.Intern(Common.Lines.StringDecoder.Decode("", 1664439944)));
        try
        {
            this.returnAST = null;
            Common.TreeBuilder ast = new Common.TreeBuilder();
            Common.CommonSignal commonSignal = null;
            try
            {
                // makeASTRoot makes the current token the root, so every part added later hangs
                // beneath it.
                Common.CommonSignal root = (Common.CommonSignal) this.astFactory.create(this.LT(1));
                this.astFactory.makeASTRoot(ast, root);
                this.match(KeywordWhen);
                // If KeywordThen follows, it is kept as a child and a warning is reported, but
                // parsing goes on. Otherwise the next token must be able to start an argument
                // list, or the rule fails at once.
                if (this.LA(1) == KeywordThen)
                {
                    Common.CommonSignal node = (Common.CommonSignal) this.astFactory.create(this.LT(1));
                    this.astFactory.addASTChild(ast, node);
                    this.match(KeywordThen);
                    if (this.inputState.guessing == 0)
                    {
                        this.reportWarning(string.Intern(Common.Lines.StringDecoder.Decode("", 1113724966)));
                    }
                }
                else if (!ArgumentFirstSet.member(this.LA(1)))
                {
                    throw new Common.NestedErrorException(this.LT(1), this.getFilename());
                }
                // The counter enforces "at least one" argument list. After KeywordThen the loop
                // may run zero times, and the check below then raises the error.
                int count = 0;
                while (ArgumentFirstSet.member(this.LA(1)))
                {
                    this.ParseArgumentList4();
                    if (this.inputState.guessing == 0)
                    {
                        this.astFactory.addASTChild(ast, this.returnAST);
                    }
                    count++;
                }
                if (count < 1)
                {
                    throw new Common.NestedErrorException(this.LT(1), this.getFilename());
                }
                // Errors inside the trailing operand are caught locally. They are reported without
                // skipping input, so the tree built so far is still returned. While guessing, they
                // are still rethrown.
                try
                {
                    this.ParseOperand();
                    if (this.inputState.guessing == 0)
                    {
                        this.astFactory.addASTChild(ast, this.returnAST);
                    }
                }
                catch (Common.RecognitionError ex)
                {
                    if (this.inputState.guessing != 0)
                    {
                        throw;
                    }
                    this.reportException(ex);
                }
                commonSignal = (Common.CommonSignal) ast.root;
            }
            catch (Common.RecognitionError ex2)
            {
                if (this.inputState.guessing != 0)
                {
                    throw;
                }
                this.reportException(ex2);
                base.consume();
                // Outer errors resynchronise on FollowList, the same set ParseCallChain uses, so
                // both keyword forms stop recovery at the same tokens.
                base.consumeUntil(FollowList);
            }
            this.returnAST = commonSignal;
        }
        finally
        {
            this.traceOut(string.Intern(Common.Lines.StringDecoder.Decode("", 1144539348)));
        }
    }
    /// <summary>
    /// Parses a KeywordCase-rooted form in a fixed order: the keyword as root, then a from clause,
    /// then an operand. Each part's tree is added as a child only when not guessing.
    /// </summary>
    public void ParseCallChain()
    {
        this.traceIn(string.Intern(Common.Lines.StringDecoder.Decode("", 214045607)));
        try
        {
            this.returnAST = null;
            Common.TreeBuilder ast = new Common.TreeBuilder();
            Common.CommonSignal commonSignal = null;
            try
            {
                Common.CommonSignal root = (Common.CommonSignal) this.astFactory.create(this.LT(1));
                this.astFactory.makeASTRoot(ast, root);
                this.match(KeywordCase);
                // There is no local catch here. An error in either sub-rule discards the whole
                // form, and recovery skips to FollowList.
                this.ParseFromClause();
                if (this.inputState.guessing == 0)
                {
                    this.astFactory.addASTChild(ast, this.returnAST);
                }
                this.ParseOperand();
                if (this.inputState.guessing == 0)
                {
                    this.astFactory.addASTChild(ast, this.returnAST);
                }
                commonSignal = (Common.CommonSignal) ast.root;
            }
            catch (Common.RecognitionError ex)
            {
                if (this.inputState.guessing != 0)
                {
                    throw;
                }
                this.reportException(ex);
                base.consume();
                base.consumeUntil(FollowList);
            }
            this.returnAST = commonSignal;
        }
        finally
        {
            this.traceOut(string.Intern(Common.Lines.StringDecoder.Decode("", 511687905)));
        }
    }
    /// <summary>
    /// Parses one or more select statements separated by TokenType31 into a flat list of siblings.
    /// For example, "s1 T s2 T s3" gives five children: three statement trees and two separator
    /// leaves.
    /// </summary>
    public void ParseArgumentList4()
    {
        this.traceIn(string.Intern(Common.Lines.StringDecoder.Decode("", 16169184)));
        try
        {
            this.returnAST = null;
            Common.TreeBuilder ast = new Common.TreeBuilder();
            Common.CommonSignal commonSignal = null;
            try
            {
                this.ParseSelectStatement();
                if (this.inputState.guessing == 0)
                {
                    this.astFactory.addASTChild(ast, this.returnAST);
                }
                // The loop runs only while a separator is next. A list with no separator is
                // therefore a single statement.
                while (this.LA(1) == TokenType31)
                {
                    // Separator nodes are added without checking guessing, unlike the statement
                    // trees around them.
                    Common.CommonSignal node = (Common.CommonSignal) this.astFactory.create(this.LT(1));
                    this.astFactory.addASTChild(ast, node);
                    this.match(TokenType31);
                    this.ParseSelectStatement();
                    if (this.inputState.guessing == 0)
                    {
                        this.astFactory.addASTChild(ast, this.returnAST);
                    }
                }
                commonSignal = (Common.CommonSignal) ast.root;
            }
            catch (Common.RecognitionError ex)
            {
                if (this.inputState.guessing != 0)
                {
                    throw;
                }
                this.reportException(ex);
                base.consume();
                // Recovery here uses ArgumentRecoverySet3, so a broken list skips ahead only to
                // the tokens in that set.
                base.consumeUntil(ArgumentRecoverySet3);
            }
            this.returnAST = commonSignal;
        }
        finally
        {
            this.traceOut(string.Intern(Common.Lines.StringDecoder.Decode("", 1224990566)));
        }
    }
}
