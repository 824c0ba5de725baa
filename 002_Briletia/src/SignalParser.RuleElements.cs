/*
 * Rule methods of a recursive-descent parser that turn the token stream into CommonSignal trees.
 * Each method builds its nodes in a fresh TreeBuilder, leaves the result in the shared returnAST
 * field and wraps the work in traceIn/traceOut. Callers read returnAST right after each sub-rule
 * call, so nothing may run in between. While inputState.guessing is above zero, inside a
 * mark/rewind probe, sub-rule results are not attached and any RecognitionError is rethrown so the
 * probe fails. At zero an error is reported, one token is consumed and input is skipped to the
 * rule's follow set.
 */
using Common;
using StringTable = Common.Lines;

public partial class SignalParser : ParserBase {

    /// <summary>
    /// Chooses between a run of bracket groups and a single group by probing ahead. Example:
    /// TokenType53, an element, TokenType54 and another TokenType53 pass the probe and go to
    /// ParseSuffix2. The same input with any other token in place of the second TokenType53 fails
    /// at the last match, so the single-group branch is taken.
    /// </summary>
    public void ParseDeclarator4() {
        traceIn("Jf");
        try {
            returnAST = null;
            TreeBuilder currentAST = new TreeBuilder();
            CommonSignal ruleAST = null;
            try {      // for error handling
                bool synPredMatched = false;
                if (FollowCall.member(LA(1))) {
                    // mark() records the position so that rewind(marker) below restores the input
                    // whether or not the probe matched. The guessing counter is raised before the
                    // probe and lowered after it, so nested rules know they are only probing.
                    int marker = mark();
                    synPredMatched = true;
                    inputState.guessing++;
                    try {
                        match(TokenType53);
                        if (FirstElementSet.member(LA(1))) {
                            ParseElement();
                        } else if (LA(1) != TokenType54) {
                            throw new NestedErrorException(LT(1), getFilename());
                        }
                        match(TokenType54);
                        match(TokenType53);
                    } catch (RecognitionError) {
                        synPredMatched = false;
                    }
                    rewind(marker);
                    inputState.guessing--;
                }
                if (synPredMatched) {
                    // ParseSuffix2 reads the same tokens again, from the rewound position, for
                    // real.
                    ParseSuffix2();
                    if (inputState.guessing == 0) {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    ruleAST = (CommonSignal)currentAST.root;
                } else if (LA(1) == TokenType53) {
                    // In the single-group branch the bracket tokens themselves become children, in
                    // source order, around the element's tree.
                    CommonSignal openAST = null;
                    openAST = (CommonSignal)astFactory.create(LT(1));
                    astFactory.addASTChild(currentAST, openAST);
                    match(TokenType53);
                    // The element between the brackets is optional: with TokenType54 next nothing
                    // is parsed, and any other token outside FirstElementSet is an error.
                    if (FirstElementSet.member(LA(1))) {
                        ParseElement();
                        if (inputState.guessing == 0) {
                            astFactory.addASTChild(currentAST, returnAST);
                        }
                    } else if (LA(1) != TokenType54) {
                        throw new NestedErrorException(LT(1), getFilename());
                    }
                    CommonSignal closeAST = null;
                    closeAST = (CommonSignal)astFactory.create(LT(1));
                    astFactory.addASTChild(currentAST, closeAST);
                    match(TokenType54);
                    ruleAST = (CommonSignal)currentAST.root;
                } else {
                    throw new NestedErrorException(LT(1), getFilename());
                }
            } catch (RecognitionError ex) {
                // Inside an enclosing probe the error must propagate so that probe fails;
                // recovering here would hide it.
                if (inputState.guessing != 0) {
                    throw;
                }
                reportException(ex);
                // At least one token is consumed before skipping, so recovery always advances;
                // tokens are then dropped until one in FollowCall.
                consume();
                consumeUntil(FollowCall);
            }
            returnAST = ruleAST;
        } finally {
            traceOut("Jf");
        }
    }

    /// <summary>
    /// Parses TokenType53, one or more ParseTerminal results separated by TokenType31, and
    /// TokenType54, and keeps the brackets and separators as sibling nodes in source order. Unlike
    /// ParseElement, at least one terminal is required, so an empty pair fails inside
    /// ParseTerminal. Example: a, b between the brackets gives open, a, separator, b, close.
    /// </summary>
    public void ParseGroup4() {
        traceIn("Jg");
        try {
            returnAST = null;
            TreeBuilder currentAST = new TreeBuilder();
            CommonSignal ruleAST = null;
            try {      // for error handling
                CommonSignal openAST = null;
                openAST = (CommonSignal)astFactory.create(LT(1));
                astFactory.addASTChild(currentAST, openAST);
                match(TokenType53);
                ParseTerminal();
                if (inputState.guessing == 0) {
                    astFactory.addASTChild(currentAST, returnAST);
                }
                while (LA(1) == TokenType31) {
                    CommonSignal separatorAST = null;
                    separatorAST = (CommonSignal)astFactory.create(LT(1));
                    astFactory.addASTChild(currentAST, separatorAST);
                    match(TokenType31);
                    ParseTerminal();
                    if (inputState.guessing == 0) {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                }
                CommonSignal closeAST = null;
                closeAST = (CommonSignal)astFactory.create(LT(1));
                astFactory.addASTChild(currentAST, closeAST);
                match(TokenType54);
                ruleAST = (CommonSignal)currentAST.root;
            } catch (RecognitionError ex) {
                if (inputState.guessing == 0) {
                    reportException(ex);
                    consume();
                    consumeUntil(FollowItem);
                } else {
                    throw;
                }
            }
            returnAST = ruleAST;
        } finally {
            traceOut("Jg");
        }
    }

    /// <summary>
    /// Parses what may sit between brackets: either nothing but separators, or terminals separated
    /// by TokenType31. Callers check FirstElementSet or TokenType54 first and match the closing
    /// token themselves.
    /// </summary>
    public void ParseElement() {
        traceIn("Jh");
        try {
            returnAST = null;
            TreeBuilder currentAST = new TreeBuilder();
            CommonSignal ruleAST = null;
            try {      // for error handling
                // With TokenType54 next, the loop does not run and the tree stays empty, with a
                // null root. With a leading separator, only further separators are taken, so two
                // commas yield two separator nodes and no terminal.
                if (LA(1) == TokenType31 || LA(1) == TokenType54) {
                    while (LA(1) == TokenType31) {
                        CommonSignal separatorAST = null;
                        separatorAST = (CommonSignal)astFactory.create(LT(1));
                        astFactory.addASTChild(currentAST, separatorAST);
                        match(TokenType31);
                    }
                } else {
                    // A list must start with a token that can begin a terminal; anything else
                    // raises a NestedErrorException at that token.
                    if (!OperandStartSet.member(LA(1))) {
                        throw new NestedErrorException(LT(1), getFilename());
                    }
                    ParseTerminal();
                    if (inputState.guessing == 0) {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    while (LA(1) == TokenType31) {
                        CommonSignal separatorAST = null;
                        separatorAST = (CommonSignal)astFactory.create(LT(1));
                        astFactory.addASTChild(currentAST, separatorAST);
                        match(TokenType31);
                        ParseTerminal();
                        if (inputState.guessing == 0) {
                            astFactory.addASTChild(currentAST, returnAST);
                        }
                    }
                }
                ruleAST = (CommonSignal)currentAST.root;
            } catch (RecognitionError ex) {
                if (inputState.guessing == 0) {
                    reportException(ex);
                    consume();
                    consumeUntil(ExpectSignalBlockEnd);
                } else {
                    throw;
                }
            }
            returnAST = ruleAST;
        } finally {
            traceOut("Jh");
        }
    }

    /// <summary>
    /// Consumes bracket groups, each made of TokenType53, an optional ParseElement and TokenType54,
    /// for as long as another TokenType53 follows. No node is added to currentAST here, so ruleAST
    /// and returnAST end as null.
    /// </summary>
    public void ParseSuffix2() {
        traceIn(StringTable.StringDecoder.cc381ffa3ede662f("", 525970395));
        try {
            returnAST = null;
            TreeBuilder currentAST = new TreeBuilder();
            CommonSignal ruleAST = null;
            try {      // for error handling
                // Each pass needs a full bracket pair; a missing TokenType54 throws from match and
                // goes to the catch below.
                while (LA(1) == TokenType53) {
                    match(TokenType53);
                    if (FirstElementSet.member(LA(1))) {
                        ParseElement();
                    } else if (LA(1) != TokenType54) {
                        throw new NestedErrorException(LT(1), getFilename());
                    }
                    match(TokenType54);
                }
                // Once the run is consumed a warning is reported, but only outside probes, so
                // guessing passes stay silent.
                if (inputState.guessing == 0) {
                    reportWarning(StringTable.StringDecoder.cc381ffa3ede662f("", 345080521));
                }
            } catch (RecognitionError ex) {
                if (inputState.guessing != 0) {
                    throw;
                }
                reportException(ex);
                consume();
                consumeUntil(FollowCall);
            }
            returnAST = ruleAST;
        } finally {
            traceOut("Ji");
        }
    }

    /// <summary>
    /// Selects an alternative by its first token: TokenCompoundMark leads to ParseSequence6,
    /// TokenArrow to ParseSignalPrimary, and anything else is an error. Each test is a one-token
    /// probe using mark, guessing and rewind, so no input is consumed before the chosen rule runs.
    /// </summary>
    public void ParseAlternative() {
        traceIn(StringTable.StringDecoder.cc381ffa3ede662f("", 1429781633));
        try {
            returnAST = null;
            TreeBuilder currentAST = new TreeBuilder();
            CommonSignal ruleAST = null;
            try {      // for error handling
                bool synPredMatched = false;
                if (LA(1) == TokenCompoundMark) {
                    int marker = mark();
                    synPredMatched = true;
                    inputState.guessing++;
                    try {
                        match(TokenCompoundMark);
                    } catch (RecognitionError) {
                        synPredMatched = false;
                    }
                    rewind(marker);
                    inputState.guessing--;
                }
                if (synPredMatched) {
                    ParseSequence6();
                    if (inputState.guessing == 0) {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    ruleAST = (CommonSignal)currentAST.root;
                } else {
                    bool arrowMatched = false;
                    if (LA(1) == TokenArrow) {
                        int arrowMarker = mark();
                        arrowMatched = true;
                        inputState.guessing++;
                        try {
                            match(TokenArrow);
                        } catch (RecognitionError) {
                            arrowMatched = false;
                        }
                        rewind(arrowMarker);
                        inputState.guessing--;
                    }
                    // Without the arrow neither alternative applies, so the error is raised at the
                    // current token and handled by the catch below.
                    if (!arrowMatched) {
                        throw new NestedErrorException(LT(1), getFilename());
                    }
                    ParseSignalPrimary();
                    if (inputState.guessing == 0) {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    ruleAST = (CommonSignal)currentAST.root;
                }
            } catch (RecognitionError ex) {
                if (inputState.guessing != 0) {
                    throw;
                }
                reportException(ex);
                consume();
                consumeUntil(RecoverSetOne);
            }
            returnAST = ruleAST;
        } finally {
            traceOut("Jj");
        }
    }

    /// <summary>
    /// Builds a tree rooted at the TokenBang2 node with the ParseOperand result as its child.
    /// </summary>
    public void ParseSubrule() {
        traceIn(StringTable.StringDecoder.cc381ffa3ede662f("", 771740222));
        try {
            returnAST = null;
            TreeBuilder currentAST = new TreeBuilder();
            CommonSignal ruleAST = null;
            try {      // for error handling
                CommonSignal rootAST = null;
                rootAST = (CommonSignal)astFactory.create(LT(1));
                astFactory.makeASTRoot(currentAST, rootAST);
                match(TokenBang2);
                // ParseOperand has its own catch: an error there is reported without consuming or
                // skipping tokens, so the TokenBang2 root already built is still returned. Only a
                // failed match on TokenBang2 reaches the outer recovery to FollowList.
                try {
                    ParseOperand();
                    if (inputState.guessing == 0) {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                } catch (RecognitionError innerEx) {
                    if (inputState.guessing == 0) {
                        reportException(innerEx);
                    } else {
                        throw;
                    }
                }
                ruleAST = (CommonSignal)currentAST.root;
            } catch (RecognitionError ex) {
                if (inputState.guessing == 0) {
                    reportException(ex);
                    consume();
                    consumeUntil(FollowList);
                } else {
                    throw;
                }
            }
            returnAST = ruleAST;
        } finally {
            traceOut("Jk");
        }
    }

    /// <summary>
    /// Roots the tree at the StringLiteral token and appends the results of ParseName2 and
    /// ParseOperand as children, in that order. A failure in either goes to FollowList recovery,
    /// and returnAST ends null because ruleAST is assigned only at the end.
    /// </summary>
    public void ParseTerminalList() {
        traceIn(StringTable.StringDecoder.cc381ffa3ede662f("", 1420242783));
        try {
            returnAST = null;
            TreeBuilder currentAST = new TreeBuilder();
            CommonSignal ruleAST = null;
            try {      // for error handling
                CommonSignal rootAST = null;
                rootAST = (CommonSignal)astFactory.create(LT(1));
                astFactory.makeASTRoot(currentAST, rootAST);
                match(StringLiteral);
                ParseName2();
                if (inputState.guessing == 0) {
                    astFactory.addASTChild(currentAST, returnAST);
                }
                ParseOperand();
                if (inputState.guessing == 0) {
                    astFactory.addASTChild(currentAST, returnAST);
                }
                ruleAST = (CommonSignal)currentAST.root;
            } catch (RecognitionError ex) {
                if (inputState.guessing == 0) {
                    reportException(ex);
                    consume();
                    consumeUntil(FollowList);
                } else {
                    throw;
                }
            }
            returnAST = ruleAST;
        } finally {
            traceOut("Jl");
        }
    }

    /// <summary>
    /// Same shape as ParseTerminalList, with TokenArrowOp as the root and the results of
    /// ParseFilter and then ParseOperand as its children.
    /// </summary>
    public void ParseRuleRef() {
        traceIn(StringTable.StringDecoder.cc381ffa3ede662f("", 1055784774));
        try {
            returnAST = null;
            TreeBuilder currentAST = new TreeBuilder();
            CommonSignal ruleAST = null;
            try {      // for error handling
                CommonSignal rootAST = null;
                rootAST = (CommonSignal)astFactory.create(LT(1));
                astFactory.makeASTRoot(currentAST, rootAST);
                match(TokenArrowOp);
                ParseFilter();
                if (inputState.guessing == 0) {
                    astFactory.addASTChild(currentAST, returnAST);
                }
                ParseOperand();
                if (inputState.guessing == 0) {
                    astFactory.addASTChild(currentAST, returnAST);
                }
                ruleAST = (CommonSignal)currentAST.root;
            } catch (RecognitionError ex) {
                if (inputState.guessing == 0) {
                    reportException(ex);
                    consume();
                    consumeUntil(FollowList);
                } else {
                    throw;
                }
            }
            returnAST = ruleAST;
        } finally {
            traceOut("Jm");
        }
    }

    /// <summary>
    /// Roots the tree at TokenColon3, then reads an optional TokenEquals TokenType56 pair, an
    /// optional terminal and a closing ParseOperand.
    /// </summary>
    public void ParseBlock7() {
        traceIn(StringTable.StringDecoder.cc381ffa3ede662f("", 522275866));
        try {
            returnAST = null;
            TreeBuilder currentAST = new TreeBuilder();
            CommonSignal ruleAST = null;
            try {      // for error handling
                CommonSignal rootAST = null;
                rootAST = (CommonSignal)astFactory.create(LT(1));
                astFactory.makeASTRoot(currentAST, rootAST);
                match(TokenColon3);
                // TokenEquals and TokenType56 are kept as two plain children; a TokenEquals not
                // followed by TokenType56 fails the match and drops to recovery.
                if (LA(1) == TokenEquals) {
                    CommonSignal equalsAST = null;
                    equalsAST = (CommonSignal)astFactory.create(LT(1));
                    astFactory.addASTChild(currentAST, equalsAST);
                    match(TokenEquals);
                    CommonSignal typeAST = null;
                    typeAST = (CommonSignal)astFactory.create(LT(1));
                    astFactory.addASTChild(currentAST, typeAST);
                    match(TokenType56);
                }
                // The terminal may be left out only when the next token lies in
                // TokenThirtyFour..TokenRangeEnd inclusive, the same range the declaration loops
                // test before calling ParseOperand. Any other token is an error here.
                if (OperandStartSet.member(LA(1))) {
                    ParseTerminal();
                    if (inputState.guessing == 0) {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                } else if (LA(1) < TokenThirtyFour || LA(1) > TokenRangeEnd) {
                    throw new NestedErrorException(LT(1), getFilename());
                }
                ParseOperand();
                if (inputState.guessing == 0) {
                    astFactory.addASTChild(currentAST, returnAST);
                }
                ruleAST = (CommonSignal)currentAST.root;
            } catch (RecognitionError ex) {
                if (inputState.guessing == 0) {
                    reportException(ex);
                    consume();
                    consumeUntil(FollowList);
                } else {
                    throw;
                }
            }
            returnAST = ruleAST;
        } finally {
            traceOut("Jn");
        }
    }

    /// <summary>
    /// Dispatches on one token: KeywordWhen goes to ParseQualifiedName8 and KeywordCase to
    /// ParseCallChain. The chosen rule's tree is attached unchanged as the only child.
    /// </summary>
    public void ParseSimpleElement() {
        traceIn(StringTable.StringDecoder.cc381ffa3ede662f("", 270134808));
        try {
            returnAST = null;
            TreeBuilder currentAST = new TreeBuilder();
            CommonSignal ruleAST = null;
            try {      // for error handling
                if (LA(1) == KeywordWhen) {
                    ParseQualifiedName8();
                    if (inputState.guessing == 0) {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    ruleAST = (CommonSignal)currentAST.root;
                } else if (LA(1) == KeywordCase) {
                    ParseCallChain();
                    if (inputState.guessing == 0) {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    ruleAST = (CommonSignal)currentAST.root;
                } else {
                    throw new NestedErrorException(LT(1), getFilename());
                }
            } catch (RecognitionError ex) {
                if (inputState.guessing == 0) {
                    reportException(ex);
                    consume();
                    consumeUntil(FollowList);
                } else {
                    throw;
                }
            }
            returnAST = ruleAST;
        } finally {
            traceOut("Jo");
        }
    }

    /// <summary>
    /// Keeps the TokenType token as a node and then takes ParseOperand.
    /// </summary>
    public void ParseLabelled() {
        traceIn(StringTable.StringDecoder.cc381ffa3ede662f("", 1965647277));
        try {
            returnAST = null;
            TreeBuilder currentAST = new TreeBuilder();
            CommonSignal ruleAST = null;
            Token labelToken = null;
            CommonSignal labelAST = null;
            try {      // for error handling
                labelToken = LT(1);
                // The node is created from LT(1) before the match, so it carries that token. After
                // the match it is retyped to TokenDefault, but only when not guessing.
                labelAST = (CommonSignal)astFactory.create(labelToken);
                astFactory.addASTChild(currentAST, labelAST);
                match(TokenType);
                if (inputState.guessing == 0) {
                    labelAST.setType(TokenDefault);
                }
                ParseOperand();
                if (inputState.guessing == 0) {
                    astFactory.addASTChild(currentAST, returnAST);
                }
                ruleAST = (CommonSignal)currentAST.root;
            } catch (RecognitionError ex) {
                if (inputState.guessing == 0) {
                    reportException(ex);
                    consume();
                    consumeUntil(RecoverySet);
                } else {
                    throw;
                }
            }
            returnAST = ruleAST;
        } finally {
            traceOut("Jp");
        }
    }

    /// <summary>
    /// Thin wrapper over ParseExpression6 that adds its tree as the only child and recovers to
    /// FollowClause, the same set ParseExpression6 uses itself.
    /// </summary>
    public void ParseAction() {
        traceIn(StringTable.StringDecoder.cc381ffa3ede662f("", 945721573));
        try {
            returnAST = null;
            TreeBuilder currentAST = new TreeBuilder();
            CommonSignal ruleAST = null;
            try {      // for error handling
                ParseExpression6();
                if (inputState.guessing == 0) {
                    astFactory.addASTChild(currentAST, returnAST);
                }
                ruleAST = (CommonSignal)currentAST.root;
            } catch (RecognitionError ex) {
                if (inputState.guessing == 0) {
                    reportException(ex);
                    consume();
                    consumeUntil(FollowClause);
                } else {
                    throw;
                }
            }
            returnAST = ruleAST;
        } finally {
            traceOut("Jq");
        }
    }

    /// <summary>
    /// Reads an optional TokenAt2, replaces the tree root with a new TokenLabel node, then appends
    /// ParseAction and a ParseOperand whose errors are reported without resynchronising.
    /// </summary>
    public void ParseRule() {
        traceIn(StringTable.StringDecoder.cc381ffa3ede662f("", 1585492880));
        try {
            returnAST = null;
            TreeBuilder currentAST = new TreeBuilder();
            CommonSignal ruleAST = null;
            try {      // for error handling
                if (LA(1) == TokenAt2) {
                    CommonSignal atAST = null;
                    atAST = (CommonSignal)astFactory.create(LT(1));
                    astFactory.addASTChild(currentAST, atAST);
                    match(TokenAt2);
                } else if (!ArgumentStartSet4.member(LA(1))) {
                    throw new NestedErrorException(LT(1), getFilename());
                }
                if (inputState.guessing == 0) {
                    ruleAST = (CommonSignal)currentAST.root;
                    // make with a one-slot SubtreeBuilder holding only the new TokenLabel node
                    // yields a tree whose root is that node; its text comes from StringTable.
                    ruleAST = (CommonSignal)astFactory.make(new TokenSets.SetTable.SubtreeBuilder(1).add((CommonSignal)astFactory.create(TokenLabel, StringTable.StringDecoder.cc381ffa3ede662f("", 1479354864))));
                    currentAST.root = ruleAST;
                    // child must end at the last node so that later addASTChild calls append after
                    // it. It starts at the new root's first child, or at the root itself when
                    // there is none, and advanceChildToEnd walks it to the end.
                    if (ruleAST != null && ruleAST.getFirstChild() != null) {
                        currentAST.child = ruleAST.getFirstChild();
                    } else {
                        currentAST.child = ruleAST;
                    }
                    currentAST.advanceChildToEnd();
                }
                ParseAction();
                if (inputState.guessing == 0) {
                    astFactory.addASTChild(currentAST, returnAST);
                }
                // As in ParseSubrule, a failing ParseOperand is reported here and the tree built
                // so far is still returned.
                try {
                    ParseOperand();
                    if (inputState.guessing == 0) {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                } catch (RecognitionError innerEx) {
                    if (inputState.guessing == 0) {
                        reportException(innerEx);
                    } else {
                        throw;
                    }
                }
                ruleAST = (CommonSignal)currentAST.root;
            } catch (RecognitionError ex) {
                if (inputState.guessing == 0) {
                    reportException(ex);
                    consume();
                    consumeUntil(RecoverySet);
                } else {
                    throw;
                }
            }
            returnAST = ruleAST;
        } finally {
            traceOut("Jr");
        }
    }
}
