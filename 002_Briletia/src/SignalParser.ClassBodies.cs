/*
 * Parses several member-level constructs into AST subtrees for a recursive-descent parser that
 * uses lookahead (LA, LT), match, mark/rewind and an astFactory. Every rule follows the same
 * pattern: it clears returnAST, collects nodes in a fresh TreeBuilder and leaves the finished root
 * in returnAST for its caller. It also wraps its work in traceIn/traceOut. Tree building and side
 * effects (reportEvent, reportDeclare, SymbolTable.Methods rows, reportClassVarType) happen only
 * while inputState.guessing is zero, so syntactic predicates leave no trace. On a RecognitionError
 * a rule reports it, skips tokens up to a recovery set and returns null, except while guessing,
 * when it rethrows so the predicate fails.
 */
using Common;
using VbToCs;
using System.CodeDom;
using System.CodeDom.Compiler;

public partial class SignalParser : ParserBase
{
    /// <summary>
    /// Recognizes zero or more leading blocks, then a TokenPipe2 root, then a TokenType32 name.
    /// That is followed by either a bracketed argument part or a TokenSixtyTwo-led list of
    /// ParseStatement5 items separated by TokenType56, then an optional ParseSignalPrimary and a
    /// closing ParseOperand.
    /// </summary>
    public void ParseQualifiedName4()
    {
        // The label given to traceIn is paired with the traceOut in the finally block, so the
        // trace closes even when a RecognitionError is rethrown during guessing.
        traceIn(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 196569784)));
        try
        {
            // Cleared first so that a caller reads null if recovery happens before resultAst is
            // assigned.
            base.returnAST = null;
            TreeBuilder currentAst = new TreeBuilder();
            CommonSignal resultAst = null;
            CommonSignal blockAst = null;
            Token nameToken = null;
            CommonSignal nameAst = null;
            // The outer handler covers the whole rule, while the inner handlers around each block
            // and around the name let one bad piece be reported without abandoning the rest of the
            // rule.
            try
            {
                // Blocks are taken for as long as the lookahead is in ExpectIndexStart; if the
                // first token is not in the set, there are simply no blocks.
                while (ExpectIndexStart.member(LA(1)))
                {
                    try
                    {
                        ParseBlock();
                        // While a predicate is guessing, no tree is built, so children are linked
                        // only during real parsing.
                        if (base.inputState.guessing == 0)
                        {
                            blockAst = (CommonSignal)base.returnAST;
                            base.astFactory.addASTChild(currentAst, base.returnAST);
                        }
                    }
                    catch (RecognitionError blockError)
                    {
                        // In real parsing the error is reported and parsing goes on; while
                        // guessing it is rethrown so the enclosing predicate fails instead of
                        // succeeding on bad input.
                        if (base.inputState.guessing == 0)
                        {
                            reportException(blockError);
                        }
                        else
                        {
                            throw;
                        }
                    }
                    if (base.inputState.guessing == 0)
                    {
                        // Each collected block node is retagged NodeTypeBlock, so the tree marks
                        // it as a block whatever token it was made from.
                        blockAst.setType(NodeTypeBlock);
                    }
                }

                // makeASTRoot puts the current token's node above the blocks already added, which
                // become its children; match then checks that the token is TokenPipe2 and consumes
                // it.
                CommonSignal rootAst = (CommonSignal)base.astFactory.create(LT(1));
                base.astFactory.makeASTRoot(currentAst, rootAst);
                match(TokenPipe2);

                try
                {
                    // The name token is captured before match consumes it, so its text is still
                    // available afterwards for reportEvent.
                    nameToken = LT(1);
                    nameAst = (CommonSignal)base.astFactory.create(nameToken);
                    base.astFactory.addASTChild(currentAst, nameAst);
                    match(TokenType32);
                }
                catch (RecognitionError nameError)
                {
                    if (base.inputState.guessing == 0)
                    {
                        reportException(nameError);
                    }
                    else
                    {
                        throw;
                    }
                }
                if (base.inputState.guessing == 0)
                {
                    // The name text goes to reportEvent only outside guessing, so a predicate that
                    // passes through this rule never triggers the event.
                    reportEvent(nameAst.getText());
                }

                // One token of lookahead picks the branch: TokenType53 opens a bracketed argument
                // part, and any other token must be TokenSixtyTwo or the match below throws.
                if (LA(1) == TokenType53)
                {
                    CommonSignal openAst = (CommonSignal)base.astFactory.create(LT(1));
                    base.astFactory.addASTChild(currentAst, openAst);
                    match(TokenType53);
                    // Arguments are optional: tokens in ArgumentStartSet start them, TokenType54
                    // means an empty list, and any other token is an error.
                    if (ArgumentStartSet.member(LA(1)))
                    {
                        ParseSignalFactor();
                        if (base.inputState.guessing == 0)
                        {
                            base.astFactory.addASTChild(currentAst, base.returnAST);
                        }
                    }
                    else if (LA(1) != TokenType54)
                    {
                        throw new NestedErrorException(LT(1), getFilename());
                    }
                    // The closing delimiter is added as a child node too, so the tree keeps both
                    // brackets around the arguments.
                    CommonSignal closeAst = (CommonSignal)base.astFactory.create(LT(1));
                    base.astFactory.addASTChild(currentAst, closeAst);
                    match(TokenType54);
                }
                else
                {
                    CommonSignal firstAst = (CommonSignal)base.astFactory.create(LT(1));
                    base.astFactory.addASTChild(currentAst, firstAst);
                    match(TokenSixtyTwo);
                    ParseStatement5();
                    if (base.inputState.guessing == 0)
                    {
                        base.astFactory.addASTChild(currentAst, base.returnAST);
                    }
                    // Example: for TokenSixtyTwo s1 TokenType56 s2 the loop runs once, adding the
                    // separator node and then s2's subtree after s1's subtree.
                    while (LA(1) == TokenType56)
                    {
                        CommonSignal nextAst = (CommonSignal)base.astFactory.create(LT(1));
                        base.astFactory.addASTChild(currentAst, nextAst);
                        match(TokenType56);
                        ParseStatement5();
                        if (base.inputState.guessing == 0)
                        {
                            base.astFactory.addASTChild(currentAst, base.returnAST);
                        }
                    }
                }

                // TokenArrow selects ParseSignalPrimary; otherwise the lookahead must fall in the
                // inclusive range TokenThirtyFour to TokenRangeEnd, or the rule fails here.
                if (LA(1) == TokenArrow)
                {
                    ParseSignalPrimary();
                }
                else if (LA(1) < TokenThirtyFour || LA(1) > TokenRangeEnd)
                {
                    throw new NestedErrorException(LT(1), getFilename());
                }

                ParseOperand();
                if (base.inputState.guessing == 0)
                {
                    base.astFactory.addASTChild(currentAst, base.returnAST);
                }
                // The root is the TokenPipe2 node, with blocks, name, arguments or statements, and
                // operand as its children in source order.
                resultAst = (CommonSignal)currentAst.root;
            }
            catch (RecognitionError ex)
            {
                // Recovery reports the error, consumes the offending token and then skips until a
                // token in MemberRecoverySet, so the caller can resume at the next member.
                if (base.inputState.guessing == 0)
                {
                    reportException(ex);
                    consume();
                    consumeUntil(MemberRecoverySet);
                }
                else
                {
                    throw;
                }
            }
            base.returnAST = resultAst;
        }
        finally
        {
            traceOut(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 868551312)));
        }
    }

    /// <summary>
    /// Accepts exactly one of LastOperatorToken, FirstOperatorToken or TokenInKeyword and returns a
    /// one-node tree for it. Any other lookahead is an error, and recovery resynchronizes on
    /// BlockRecoverySet.
    /// </summary>
    public void ParseModifiers2()
    {
        traceIn(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 670077099)));
        try
        {
            base.returnAST = null;
            TreeBuilder currentAst = new TreeBuilder();
            CommonSignal resultAst = null;
            try
            {
                // The three cases differ only in the token matched; because the TreeBuilder starts
                // empty, the single child added becomes its root.
                switch (LA(1))
                {
                    case LastOperatorToken:
                    {
                        CommonSignal lastAst = (CommonSignal)base.astFactory.create(LT(1));
                        base.astFactory.addASTChild(currentAst, lastAst);
                        match(LastOperatorToken);
                        resultAst = (CommonSignal)currentAst.root;
                        break;
                    }
                    case FirstOperatorToken:
                    {
                        CommonSignal firstAst = (CommonSignal)base.astFactory.create(LT(1));
                        base.astFactory.addASTChild(currentAst, firstAst);
                        match(FirstOperatorToken);
                        resultAst = (CommonSignal)currentAst.root;
                        break;
                    }
                    case TokenInKeyword:
                    {
                        CommonSignal inAst = (CommonSignal)base.astFactory.create(LT(1));
                        base.astFactory.addASTChild(currentAst, inAst);
                        match(TokenInKeyword);
                        resultAst = (CommonSignal)currentAst.root;
                        break;
                    }
                    default:
                        throw new NestedErrorException(LT(1), getFilename());
                }
            }
            catch (RecognitionError ex)
            {
                // The test is written the other way round from ParseQualifiedName4 but has the
                // same effect: rethrow while guessing, otherwise report and recover.
                if (base.inputState.guessing != 0)
                {
                    throw;
                }
                reportException(ex);
                consume();
                consumeUntil(BlockRecoverySet);
            }
            base.returnAST = resultAst;
        }
        finally
        {
            traceOut(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 997093625)));
        }
    }

    /// <summary>
    /// Parses modifiers, a TokenBraceOpen root, an optional operator part, then BlockEndToken and a
    /// name from ParseStatement3 that is entered into SymbolTable.Methods. It continues with
    /// ParseCall, an optional ParseMember, a mandatory bracketed argument part and a final
    /// ParseOperand.
    /// </summary>
    public void ParseMethodDeclaration()
    {
        traceIn(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1419153225)));
        try
        {
            base.returnAST = null;
            TreeBuilder currentAst = new TreeBuilder();
            CommonSignal resultAst = null;
            CommonSignal modifierAst = null;
            CommonSignal nameAst = null;
            try
            {
                // Modifiers are recognized by the inclusive token-number range Limit to
                // TokenQuestion2, so changing the numbering of token constants changes which
                // tokens count as modifiers.
                while (LA(1) >= Limit && LA(1) <= TokenQuestion2)
                {
                    ParseModifiers();
                    if (base.inputState.guessing == 0)
                    {
                        modifierAst = (CommonSignal)base.returnAST;
                        base.astFactory.addASTChild(currentAst, base.returnAST);
                    }
                    if (base.inputState.guessing == 0)
                    {
                        // As with blocks elsewhere, each modifier node is retagged NodeTypeBlock
                        // after it is added.
                        modifierAst.setType(NodeTypeBlock);
                    }
                }

                CommonSignal rootAst = (CommonSignal)base.astFactory.create(LT(1));
                base.astFactory.makeASTRoot(currentAst, rootAst);
                match(TokenBraceOpen);
                if (base.inputState.guessing == 0)
                {
                    // reportDeclare runs as soon as the root token is consumed, before the name or
                    // anything after it has been parsed.
                    reportDeclare();
                }

                // The optional operator part is recognized by the range FirstOperatorToken to
                // LastOperatorToken and handed to ParseModifiers2; when it is absent, the next
                // token must be BlockEndToken.
                if (LA(1) >= FirstOperatorToken && LA(1) <= LastOperatorToken)
                {
                    ParseModifiers2();
                    if (base.inputState.guessing == 0)
                    {
                        base.astFactory.addASTChild(currentAst, base.returnAST);
                    }
                }
                else if (LA(1) != BlockEndToken)
                {
                    throw new NestedErrorException(LT(1), getFilename());
                }

                CommonSignal bodyAst = (CommonSignal)base.astFactory.create(LT(1));
                base.astFactory.addASTChild(currentAst, bodyAst);
                match(BlockEndToken);
                // The subtree from ParseStatement3 is kept as nameAst because its text becomes the
                // method name in the symbol table.
                ParseStatement3();
                if (base.inputState.guessing == 0)
                {
                    nameAst = (CommonSignal)base.returnAST;
                    base.astFactory.addASTChild(currentAst, base.returnAST);
                }
                if (base.inputState.guessing == 0)
                {
                    // The new row gets the name, three false flags and activeScope, and it is
                    // stored in the parser field methodSymbol, replacing any earlier value.
                    methodSymbol = SymbolTable.Methods.AddNewMethodRow(nameAst.getText(), false, false, false, activeScope);
                }

                ParseCall();
                if (base.inputState.guessing == 0)
                {
                    base.astFactory.addASTChild(currentAst, base.returnAST);
                }

                // TokenArrow2 opens an optional ParseMember part; without it the next token must
                // be TokenType53, which the match below requires anyway.
                if (LA(1) == TokenArrow2)
                {
                    ParseMember();
                    if (base.inputState.guessing == 0)
                    {
                        base.astFactory.addASTChild(currentAst, base.returnAST);
                    }
                }
                else if (LA(1) != TokenType53)
                {
                    throw new NestedErrorException(LT(1), getFilename());
                }

                // Unlike in ParseQualifiedName4, the bracketed argument part here is mandatory and
                // not chosen by lookahead.
                CommonSignal openAst = (CommonSignal)base.astFactory.create(LT(1));
                base.astFactory.addASTChild(currentAst, openAst);
                match(TokenType53);
                if (ArgumentStartSet.member(LA(1)))
                {
                    ParseSignalFactor();
                    if (base.inputState.guessing == 0)
                    {
                        base.astFactory.addASTChild(currentAst, base.returnAST);
                    }
                }
                else if (LA(1) != TokenType54)
                {
                    throw new NestedErrorException(LT(1), getFilename());
                }
                CommonSignal closeAst = (CommonSignal)base.astFactory.create(LT(1));
                base.astFactory.addASTChild(currentAst, closeAst);
                match(TokenType54);

                ParseOperand();
                if (base.inputState.guessing == 0)
                {
                    base.astFactory.addASTChild(currentAst, base.returnAST);
                }
                // The root is the TokenBraceOpen node, with every parsed piece beneath it in
                // order.
                resultAst = (CommonSignal)currentAst.root;
            }
            catch (RecognitionError ex)
            {
                if (base.inputState.guessing == 0)
                {
                    reportException(ex);
                    consume();
                    consumeUntil(MemberRecoverySet);
                }
                else
                {
                    throw;
                }
            }
            base.returnAST = resultAst;
        }
        finally
        {
            traceOut(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 575034171)));
        }
    }

    /// <summary>
    /// Shares the prefix of ParseMethodDeclaration, with ArrowToken in place of BlockEndToken and
    /// the same method-row registration. After the bracketed arguments it adds an optional
    /// TokenSixtyTwo part that holds an optional import directive and a ParseDeclaration2, then
    /// finishes with ParseOperand.
    /// </summary>
    public void ParseMemberList()
    {
        traceIn(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 315540318)));
        try
        {
            base.returnAST = null;
            TreeBuilder currentAst = new TreeBuilder();
            CommonSignal resultAst = null;
            CommonSignal modifierAst = null;
            CommonSignal nameAst = null;
            try
            {
                while (LA(1) >= Limit && LA(1) <= TokenQuestion2)
                {
                    ParseModifiers();
                    if (base.inputState.guessing == 0)
                    {
                        modifierAst = (CommonSignal)base.returnAST;
                        base.astFactory.addASTChild(currentAst, base.returnAST);
                    }
                    if (base.inputState.guessing == 0)
                    {
                        modifierAst.setType(NodeTypeBlock);
                    }
                }

                CommonSignal rootAst = (CommonSignal)base.astFactory.create(LT(1));
                base.astFactory.makeASTRoot(currentAst, rootAst);
                match(TokenBraceOpen);
                if (base.inputState.guessing == 0)
                {
                    reportDeclare();
                }

                // When no operator token is present, the next token must be ArrowToken, the token
                // that plays the role BlockEndToken has in ParseMethodDeclaration.
                if (LA(1) >= FirstOperatorToken && LA(1) <= LastOperatorToken)
                {
                    ParseModifiers2();
                    if (base.inputState.guessing == 0)
                    {
                        base.astFactory.addASTChild(currentAst, base.returnAST);
                    }
                }
                else if (LA(1) != ArrowToken)
                {
                    throw new NestedErrorException(LT(1), getFilename());
                }

                CommonSignal arrowAst = (CommonSignal)base.astFactory.create(LT(1));
                base.astFactory.addASTChild(currentAst, arrowAst);
                match(ArrowToken);
                ParseStatement3();
                if (base.inputState.guessing == 0)
                {
                    nameAst = (CommonSignal)base.returnAST;
                    base.astFactory.addASTChild(currentAst, base.returnAST);
                }
                if (base.inputState.guessing == 0)
                {
                    // Registers the method exactly as ParseMethodDeclaration does, overwriting
                    // methodSymbol with the new row.
                    methodSymbol = SymbolTable.Methods.AddNewMethodRow(nameAst.getText(), false, false, false, activeScope);
                }

                ParseCall();
                if (base.inputState.guessing == 0)
                {
                    base.astFactory.addASTChild(currentAst, base.returnAST);
                }

                if (LA(1) == TokenArrow2)
                {
                    ParseMember();
                    if (base.inputState.guessing == 0)
                    {
                        base.astFactory.addASTChild(currentAst, base.returnAST);
                    }
                }
                else if (LA(1) != TokenType53)
                {
                    throw new NestedErrorException(LT(1), getFilename());
                }

                CommonSignal openAst = (CommonSignal)base.astFactory.create(LT(1));
                base.astFactory.addASTChild(currentAst, openAst);
                match(TokenType53);
                if (ArgumentStartSet.member(LA(1)))
                {
                    ParseSignalFactor();
                    if (base.inputState.guessing == 0)
                    {
                        base.astFactory.addASTChild(currentAst, base.returnAST);
                    }
                }
                else if (LA(1) != TokenType54)
                {
                    throw new NestedErrorException(LT(1), getFilename());
                }
                CommonSignal closeAst = (CommonSignal)base.astFactory.create(LT(1));
                base.astFactory.addASTChild(currentAst, closeAst);
                match(TokenType54);

                // TokenSixtyTwo starts the optional trailing part; without it the lookahead must
                // fall in the inclusive range TokenThirtyFour to TokenRangeEnd.
                if (LA(1) == TokenSixtyTwo)
                {
                    CommonSignal separatorAst = (CommonSignal)base.astFactory.create(LT(1));
                    base.astFactory.addASTChild(currentAst, separatorAst);
                    match(TokenSixtyTwo);

                    // Syntactic predicate: mark the input, raise guessing so that actions and tree
                    // building stop, try TokenEquals2, then rewind and lower guessing;
                    // synPredMatched tells whether the import-directive alternative applies. With
                    // only one token tried, it succeeds whenever the outer check passed.
                    bool synPredMatched = false;
                    if (LA(1) == TokenEquals2)
                    {
                        int marker = mark();
                        synPredMatched = true;
                        base.inputState.guessing++;
                        try
                        {
                            match(TokenEquals2);
                        }
                        catch (RecognitionError)
                        {
                            synPredMatched = false;
                        }
                        // Rewinding to the marker restores the input position, so
                        // ParseImportDirective starts at the same token the predicate examined.
                        rewind(marker);
                        base.inputState.guessing--;
                    }
                    // If the predicate fails or is not tried, the lookahead must be in
                    // ExpressionStartSet; either way ParseDeclaration2 follows.
                    if (synPredMatched)
                    {
                        ParseImportDirective();
                        if (base.inputState.guessing == 0)
                        {
                            base.astFactory.addASTChild(currentAst, base.returnAST);
                        }
                    }
                    else if (!ExpressionStartSet.member(LA(1)))
                    {
                        throw new NestedErrorException(LT(1), getFilename());
                    }

                    ParseDeclaration2();
                    if (base.inputState.guessing == 0)
                    {
                        base.astFactory.addASTChild(currentAst, base.returnAST);
                    }
                }
                else if (LA(1) < TokenThirtyFour || LA(1) > TokenRangeEnd)
                {
                    throw new NestedErrorException(LT(1), getFilename());
                }

                ParseOperand();
                if (base.inputState.guessing == 0)
                {
                    base.astFactory.addASTChild(currentAst, base.returnAST);
                }
                resultAst = (CommonSignal)currentAst.root;
            }
            catch (RecognitionError ex)
            {
                // Recovery uses MemberRecoverySet, the same as ParseMethodDeclaration, and leaves
                // returnAST null.
                if (base.inputState.guessing != 0)
                {
                    throw;
                }
                reportException(ex);
                consume();
                consumeUntil(MemberRecoverySet);
            }
            base.returnAST = resultAst;
        }
        finally
        {
            traceOut(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1930626726)));
        }
    }

    /// <summary>
    /// Parses leading declarations and an Ampersand root, then a name token of one of many accepted
    /// kinds, optional bracketed arguments and an optional TokenSixtyTwo type part. It registers
    /// the variable through reportClassVarType, then reads ParseOperand, any number of nested items
    /// that receive the name token, and an optional trailing ParseExpression.
    /// </summary>
    public void ParseClassBody()
    {
        traceIn(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 19246874)));
        try
        {
            base.returnAST = null;
            TreeBuilder currentAst = new TreeBuilder();
            CommonSignal resultAst = null;
            CommonSignal declarationAst = null;
            CommonSignal nameAst = null;
            // Records whether the typed branch has already reported the variable, so that the
            // default report below runs at most once per pass.
            bool registered = false;
            try
            {
                while (DeclarationFirstSet.member(LA(1)))
                {
                    ParseAssignment();
                    if (base.inputState.guessing == 0)
                    {
                        declarationAst = (CommonSignal)base.returnAST;
                        base.astFactory.addASTChild(currentAst, base.returnAST);
                    }
                    if (base.inputState.guessing == 0)
                    {
                        // Each declaration subtree from ParseAssignment is retagged NodeTypeBlock,
                        // matching how the other rules mark their leading items.
                        declarationAst.setType(NodeTypeBlock);
                    }
                }

                CommonSignal rootAst = (CommonSignal)base.astFactory.create(LT(1));
                base.astFactory.makeASTRoot(currentAst, rootAst);
                match(Ampersand);

                // The name token is kept so that the nested method and member-access rules in the
                // loop below can receive it as an argument.
                Token nameToken = LT(1);
                // The node is created and added before the token kind is checked, then retagged
                // TokenType32 so that every accepted kind appears in the tree with the same type
                // as an ordinary name token.
                nameAst = (CommonSignal)base.astFactory.create(LT(1));
                base.astFactory.addASTChild(currentAst, nameAst);
                if (base.inputState.guessing == 0)
                {
                    nameAst.setType(TokenType32);
                }

                // The accepted kinds are listed explicitly; since the kind is already known to be
                // one of them, match(nameKind) simply consumes the token.
                int nameKind = LA(1);
                switch (nameKind)
                {
                    case TokenType32:
                    case 46:
                    case 48:
                    case 49:
                    case 50:
                    case 51:
                    case 52:
                    case TokenMinus:
                    case Question:
                    case 111:
                    case 132:
                    case TokenFlagLow:
                    case 139:
                    case 189:
                    case 190:
                    case 191:
                    case 192:
                    case 193:
                    case 194:
                    case 195:
                    case 196:
                    case 199:
                    case 200:
                    case 202:
                    case 203:
                    case 204:
                    case 205:
                    case 208:
                    case 209:
                        match(nameKind);
                        break;
                    default:
                        throw new NestedErrorException(LT(1), getFilename());
                }

                // The argument part is optional here: without TokenType53 the rule moves straight
                // on to the type part.
                if (LA(1) == TokenType53)
                {
                    CommonSignal openAst = (CommonSignal)base.astFactory.create(LT(1));
                    base.astFactory.addASTChild(currentAst, openAst);
                    match(TokenType53);
                    if (ArgumentStartSet.member(LA(1)))
                    {
                        ParseSignalFactor();
                        if (base.inputState.guessing == 0)
                        {
                            base.astFactory.addASTChild(currentAst, base.returnAST);
                        }
                    }
                    else if (LA(1) != TokenType54)
                    {
                        throw new NestedErrorException(LT(1), getFilename());
                    }
                    CommonSignal closeAst = (CommonSignal)base.astFactory.create(LT(1));
                    base.astFactory.addASTChild(currentAst, closeAst);
                    match(TokenType54);
                }

                // Typed branch: after TokenSixtyTwo and ParseDeclaration2, reportClassVarType
                // receives the name and the current value of the parser field accumulatedText.
                if (LA(1) == TokenSixtyTwo)
                {
                    CommonSignal separatorAst = (CommonSignal)base.astFactory.create(LT(1));
                    base.astFactory.addASTChild(currentAst, separatorAst);
                    match(TokenSixtyTwo);
                    ParseDeclaration2();
                    if (base.inputState.guessing == 0)
                    {
                        base.astFactory.addASTChild(currentAst, base.returnAST);
                    }
                    if (base.inputState.guessing == 0)
                    {
                        reportClassVarType(nameAst.getText(), accumulatedText, false);
                        registered = true;
                    }
                }
                else if (!ModifierSet.member(LA(1)))
                {
                    throw new NestedErrorException(LT(1), getFilename());
                }

                if (base.inputState.guessing == 0 && !registered)
                {
                    // When no type part was reported, the variable is registered with a fixed
                    // string in place of accumulatedText.
                    reportClassVarType(nameAst.getText(), string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 529480972)), false);
                }

                // Same optional ParseSignalPrimary check as in ParseQualifiedName4, with the same
                // fallback range for the lookahead.
                if (LA(1) == TokenArrow)
                {
                    ParseSignalPrimary();
                }
                else if (LA(1) < TokenThirtyFour || LA(1) > TokenRangeEnd)
                {
                    throw new NestedErrorException(LT(1), getFilename());
                }

                ParseOperand();
                if (base.inputState.guessing == 0)
                {
                    base.astFactory.addASTChild(currentAst, base.returnAST);
                }

                // Each BracketStartToken starts a nested method declaration and each KeywordOr
                // starts a member access; any other token ends the loop, so zero nested items is
                // valid.
                for (;;)
                {
                    if (LA(1) == BracketStartToken)
                    {
                        ParseMethodDeclaration(nameToken);
                        if (base.inputState.guessing == 0)
                        {
                            base.astFactory.addASTChild(currentAst, base.returnAST);
                        }
                    }
                    else if (LA(1) == KeywordOr)
                    {
                        ParseMemberAccess(nameToken);
                        if (base.inputState.guessing == 0)
                        {
                            base.astFactory.addASTChild(currentAst, base.returnAST);
                        }
                    }
                    else
                    {
                        break;
                    }
                }

                // A TokenEnd lookahead adds a trailing ParseExpression; otherwise the rule ends
                // without one.
                if (LA(1) == TokenEnd)
                {
                    ParseExpression();
                    if (base.inputState.guessing == 0)
                    {
                        base.astFactory.addASTChild(currentAst, base.returnAST);
                    }
                }

                resultAst = (CommonSignal)currentAst.root;
            }
            catch (RecognitionError ex)
            {
                if (base.inputState.guessing != 0)
                {
                    throw;
                }
                reportException(ex);
                consume();
                // Recovery here skips to ExpectStatementFollow rather than MemberRecoverySet, so
                // parsing resumes at a token that can follow a whole class body.
                consumeUntil(ExpectStatementFollow);
            }
            base.returnAST = resultAst;
        }
        finally
        {
            traceOut(string.Intern(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1401403318)));
        }
    }
}
