using Common;
using StringTable = Common.Lines;

public partial class SignalParser : ParserBase {

    public void ParseDeclarator4() {
        traceIn("Jf");
        try {
            U = null;
            TreeBuilder currentAST = new TreeBuilder();
            CommonSignal ruleAST = null;
            try {      // for error handling
                bool synPredMatched = false;
                if (FollowCall.member(LA(1))) {
                    int marker = mark();
                    synPredMatched = true;
                    S.C++;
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
                    S.C--;
                }
                if (synPredMatched) {
                    ParseSuffix2();
                    if (S.C == 0) {
                        V.H(currentAST, U);
                    }
                    ruleAST = (CommonSignal)currentAST.B;
                } else if (LA(1) == TokenType53) {
                    CommonSignal openAST = null;
                    openAST = (CommonSignal)V.O(LT(1));
                    V.H(currentAST, openAST);
                    match(TokenType53);
                    if (FirstElementSet.member(LA(1))) {
                        ParseElement();
                        if (S.C == 0) {
                            V.H(currentAST, U);
                        }
                    } else if (LA(1) != TokenType54) {
                        throw new NestedErrorException(LT(1), getFilename());
                    }
                    CommonSignal closeAST = null;
                    closeAST = (CommonSignal)V.O(LT(1));
                    V.H(currentAST, closeAST);
                    match(TokenType54);
                    ruleAST = (CommonSignal)currentAST.B;
                } else {
                    throw new NestedErrorException(LT(1), getFilename());
                }
            } catch (RecognitionError ex) {
                if (S.C != 0) {
                    throw;
                }
                reportException(ex);
                consume();
                consumeUntil(FollowCall);
            }
            U = ruleAST;
        } finally {
            traceOut("Jf");
        }
    }

    public void ParseGroup4() {
        traceIn("Jg");
        try {
            U = null;
            TreeBuilder currentAST = new TreeBuilder();
            CommonSignal ruleAST = null;
            try {      // for error handling
                CommonSignal openAST = null;
                openAST = (CommonSignal)V.O(LT(1));
                V.H(currentAST, openAST);
                match(TokenType53);
                ParseTerminal();
                if (S.C == 0) {
                    V.H(currentAST, U);
                }
                while (LA(1) == TokenType31) {
                    CommonSignal separatorAST = null;
                    separatorAST = (CommonSignal)V.O(LT(1));
                    V.H(currentAST, separatorAST);
                    match(TokenType31);
                    ParseTerminal();
                    if (S.C == 0) {
                        V.H(currentAST, U);
                    }
                }
                CommonSignal closeAST = null;
                closeAST = (CommonSignal)V.O(LT(1));
                V.H(currentAST, closeAST);
                match(TokenType54);
                ruleAST = (CommonSignal)currentAST.B;
            } catch (RecognitionError ex) {
                if (S.C == 0) {
                    reportException(ex);
                    consume();
                    consumeUntil(FollowItem);
                } else {
                    throw;
                }
            }
            U = ruleAST;
        } finally {
            traceOut("Jg");
        }
    }

    public void ParseElement() {
        traceIn("Jh");
        try {
            U = null;
            TreeBuilder currentAST = new TreeBuilder();
            CommonSignal ruleAST = null;
            try {      // for error handling
                if (LA(1) == TokenType31 || LA(1) == TokenType54) {
                    while (LA(1) == TokenType31) {
                        CommonSignal separatorAST = null;
                        separatorAST = (CommonSignal)V.O(LT(1));
                        V.H(currentAST, separatorAST);
                        match(TokenType31);
                    }
                } else {
                    if (!OperandStartSet.member(LA(1))) {
                        throw new NestedErrorException(LT(1), getFilename());
                    }
                    ParseTerminal();
                    if (S.C == 0) {
                        V.H(currentAST, U);
                    }
                    while (LA(1) == TokenType31) {
                        CommonSignal separatorAST = null;
                        separatorAST = (CommonSignal)V.O(LT(1));
                        V.H(currentAST, separatorAST);
                        match(TokenType31);
                        ParseTerminal();
                        if (S.C == 0) {
                            V.H(currentAST, U);
                        }
                    }
                }
                ruleAST = (CommonSignal)currentAST.B;
            } catch (RecognitionError ex) {
                if (S.C == 0) {
                    reportException(ex);
                    consume();
                    consumeUntil(ExpectSignalBlockEnd);
                } else {
                    throw;
                }
            }
            U = ruleAST;
        } finally {
            traceOut("Jh");
        }
    }

    public void ParseSuffix2() {
        traceIn(StringTable.StringDecoder.cc381ffa3ede662f("", 525970395));
        try {
            U = null;
            TreeBuilder currentAST = new TreeBuilder();
            CommonSignal ruleAST = null;
            try {      // for error handling
                while (LA(1) == TokenType53) {
                    match(TokenType53);
                    if (FirstElementSet.member(LA(1))) {
                        ParseElement();
                    } else if (LA(1) != TokenType54) {
                        throw new NestedErrorException(LT(1), getFilename());
                    }
                    match(TokenType54);
                }
                if (S.C == 0) {
                    reportWarning(StringTable.StringDecoder.cc381ffa3ede662f("", 345080521));
                }
            } catch (RecognitionError ex) {
                if (S.C != 0) {
                    throw;
                }
                reportException(ex);
                consume();
                consumeUntil(FollowCall);
            }
            U = ruleAST;
        } finally {
            traceOut("Ji");
        }
    }

    public void ParseAlternative() {
        traceIn(StringTable.StringDecoder.cc381ffa3ede662f("", 1429781633));
        try {
            U = null;
            TreeBuilder currentAST = new TreeBuilder();
            CommonSignal ruleAST = null;
            try {      // for error handling
                bool synPredMatched = false;
                if (LA(1) == TokenCompoundMark) {
                    int marker = mark();
                    synPredMatched = true;
                    S.C++;
                    try {
                        match(TokenCompoundMark);
                    } catch (RecognitionError) {
                        synPredMatched = false;
                    }
                    rewind(marker);
                    S.C--;
                }
                if (synPredMatched) {
                    ParseSequence6();
                    if (S.C == 0) {
                        V.H(currentAST, U);
                    }
                    ruleAST = (CommonSignal)currentAST.B;
                } else {
                    bool arrowMatched = false;
                    if (LA(1) == TokenArrow) {
                        int arrowMarker = mark();
                        arrowMatched = true;
                        S.C++;
                        try {
                            match(TokenArrow);
                        } catch (RecognitionError) {
                            arrowMatched = false;
                        }
                        rewind(arrowMarker);
                        S.C--;
                    }
                    if (!arrowMatched) {
                        throw new NestedErrorException(LT(1), getFilename());
                    }
                    ParseSignalPrimary();
                    ruleAST = (CommonSignal)currentAST.B;
                }
            } catch (RecognitionError ex) {
                if (S.C != 0) {
                    throw;
                }
                reportException(ex);
                consume();
                consumeUntil(RecoverSetOne);
            }
            U = ruleAST;
        } finally {
            traceOut("Jj");
        }
    }

    public void ParseSubrule() {
        traceIn(StringTable.StringDecoder.cc381ffa3ede662f("", 771740222));
        try {
            U = null;
            TreeBuilder currentAST = new TreeBuilder();
            CommonSignal ruleAST = null;
            try {      // for error handling
                CommonSignal rootAST = null;
                rootAST = (CommonSignal)V.O(LT(1));
                V.U(currentAST, rootAST);
                match(TokenBang2);
                try {
                    ParseOperand();
                    if (S.C == 0) {
                        V.H(currentAST, U);
                    }
                } catch (RecognitionError innerEx) {
                    if (S.C == 0) {
                        reportException(innerEx);
                    } else {
                        throw;
                    }
                }
                ruleAST = (CommonSignal)currentAST.B;
            } catch (RecognitionError ex) {
                if (S.C == 0) {
                    reportException(ex);
                    consume();
                    consumeUntil(FollowList);
                } else {
                    throw;
                }
            }
            U = ruleAST;
        } finally {
            traceOut("Jk");
        }
    }

    public void ParseTerminalList() {
        traceIn(StringTable.StringDecoder.cc381ffa3ede662f("", 1420242783));
        try {
            U = null;
            TreeBuilder currentAST = new TreeBuilder();
            CommonSignal ruleAST = null;
            try {      // for error handling
                CommonSignal rootAST = null;
                rootAST = (CommonSignal)V.O(LT(1));
                V.U(currentAST, rootAST);
                match(StringLiteral);
                ParseName2();
                if (S.C == 0) {
                    V.H(currentAST, U);
                }
                ParseOperand();
                if (S.C == 0) {
                    V.H(currentAST, U);
                }
                ruleAST = (CommonSignal)currentAST.B;
            } catch (RecognitionError ex) {
                if (S.C == 0) {
                    reportException(ex);
                    consume();
                    consumeUntil(FollowList);
                } else {
                    throw;
                }
            }
            U = ruleAST;
        } finally {
            traceOut("Jl");
        }
    }

    public void ParseRuleRef() {
        traceIn(StringTable.StringDecoder.cc381ffa3ede662f("", 1055784774));
        try {
            U = null;
            TreeBuilder currentAST = new TreeBuilder();
            CommonSignal ruleAST = null;
            try {      // for error handling
                CommonSignal rootAST = null;
                rootAST = (CommonSignal)V.O(LT(1));
                V.U(currentAST, rootAST);
                match(TokenArrowOp);
                ParseFilter();
                if (S.C == 0) {
                    V.H(currentAST, U);
                }
                ParseOperand();
                if (S.C == 0) {
                    V.H(currentAST, U);
                }
                ruleAST = (CommonSignal)currentAST.B;
            } catch (RecognitionError ex) {
                if (S.C == 0) {
                    reportException(ex);
                    consume();
                    consumeUntil(FollowList);
                } else {
                    throw;
                }
            }
            U = ruleAST;
        } finally {
            traceOut("Jm");
        }
    }

    public void ParseBlock7() {
        traceIn(StringTable.StringDecoder.cc381ffa3ede662f("", 522275866));
        try {
            U = null;
            TreeBuilder currentAST = new TreeBuilder();
            CommonSignal ruleAST = null;
            try {      // for error handling
                CommonSignal rootAST = null;
                rootAST = (CommonSignal)V.O(LT(1));
                V.U(currentAST, rootAST);
                match(TokenColon3);
                if (LA(1) == TokenEquals) {
                    CommonSignal equalsAST = null;
                    equalsAST = (CommonSignal)V.O(LT(1));
                    V.H(currentAST, equalsAST);
                    match(TokenEquals);
                    CommonSignal typeAST = null;
                    typeAST = (CommonSignal)V.O(LT(1));
                    V.H(currentAST, typeAST);
                    match(TokenType56);
                }
                if (OperandStartSet.member(LA(1))) {
                    ParseTerminal();
                    if (S.C == 0) {
                        V.H(currentAST, U);
                    }
                } else if (LA(1) < TokenThirtyFour || LA(1) > TokenRangeEnd) {
                    throw new NestedErrorException(LT(1), getFilename());
                }
                ParseOperand();
                if (S.C == 0) {
                    V.H(currentAST, U);
                }
                ruleAST = (CommonSignal)currentAST.B;
            } catch (RecognitionError ex) {
                if (S.C == 0) {
                    reportException(ex);
                    consume();
                    consumeUntil(FollowList);
                } else {
                    throw;
                }
            }
            U = ruleAST;
        } finally {
            traceOut("Jn");
        }
    }

    public void ParseSimpleElement() {
        traceIn(StringTable.StringDecoder.cc381ffa3ede662f("", 270134808));
        try {
            U = null;
            TreeBuilder currentAST = new TreeBuilder();
            CommonSignal ruleAST = null;
            try {      // for error handling
                if (LA(1) == KeywordWhen) {
                    ParseQualifiedName8();
                    if (S.C == 0) {
                        V.H(currentAST, U);
                    }
                    ruleAST = (CommonSignal)currentAST.B;
                } else if (LA(1) == KeywordCase) {
                    ParseCallChain();
                    if (S.C == 0) {
                        V.H(currentAST, U);
                    }
                    ruleAST = (CommonSignal)currentAST.B;
                } else {
                    throw new NestedErrorException(LT(1), getFilename());
                }
            } catch (RecognitionError ex) {
                if (S.C == 0) {
                    reportException(ex);
                    consume();
                    consumeUntil(FollowList);
                } else {
                    throw;
                }
            }
            U = ruleAST;
        } finally {
            traceOut("Jo");
        }
    }

    public void ParseLabelled() {
        traceIn(StringTable.StringDecoder.cc381ffa3ede662f("", 1965647277));
        try {
            U = null;
            TreeBuilder currentAST = new TreeBuilder();
            CommonSignal ruleAST = null;
            Token labelToken = null;
            CommonSignal labelAST = null;
            try {      // for error handling
                labelToken = LT(1);
                labelAST = (CommonSignal)V.O(labelToken);
                V.H(currentAST, labelAST);
                match(TokenType);
                if (S.C == 0) {
                    labelAST.setType(TokenDefault);
                }
                ParseOperand();
                if (S.C == 0) {
                    V.H(currentAST, U);
                }
                ruleAST = (CommonSignal)currentAST.B;
            } catch (RecognitionError ex) {
                if (S.C == 0) {
                    reportException(ex);
                    consume();
                    consumeUntil(RecoverySet);
                } else {
                    throw;
                }
            }
            U = ruleAST;
        } finally {
            traceOut("Jp");
        }
    }

    public void ParseAction() {
        traceIn(StringTable.StringDecoder.cc381ffa3ede662f("", 945721573));
        try {
            U = null;
            TreeBuilder currentAST = new TreeBuilder();
            CommonSignal ruleAST = null;
            try {      // for error handling
                ParseExpression6();
                if (S.C == 0) {
                    V.H(currentAST, U);
                }
                ruleAST = (CommonSignal)currentAST.B;
            } catch (RecognitionError ex) {
                if (S.C == 0) {
                    reportException(ex);
                    consume();
                    consumeUntil(FollowClause);
                } else {
                    throw;
                }
            }
            U = ruleAST;
        } finally {
            traceOut("Jq");
        }
    }

    public void ParseRule() {
        traceIn(StringTable.StringDecoder.cc381ffa3ede662f("", 1585492880));
        try {
            U = null;
            TreeBuilder currentAST = new TreeBuilder();
            CommonSignal ruleAST = null;
            try {      // for error handling
                if (LA(1) == TokenAt2) {
                    CommonSignal atAST = null;
                    atAST = (CommonSignal)V.O(LT(1));
                    V.H(currentAST, atAST);
                    match(TokenAt2);
                } else if (!ArgumentStartSet4.member(LA(1))) {
                    throw new NestedErrorException(LT(1), getFilename());
                }
                if (S.C == 0) {
                    ruleAST = (CommonSignal)currentAST.B;
                    ruleAST = (CommonSignal)V.T(new TokenSets.SetTable.SubtreeBuilder(1).E((CommonSignal)V.K(TokenLabel, StringTable.StringDecoder.cc381ffa3ede662f("", 1479354864))));
                    currentAST.B = ruleAST;
                    if (ruleAST != null && ruleAST.getFirstChild() != null) {
                        currentAST.C = ruleAST.getFirstChild();
                    } else {
                        currentAST.C = ruleAST;
                    }
                    currentAST.D();
                }
                ParseAction();
                if (S.C == 0) {
                    V.H(currentAST, U);
                }
                try {
                    ParseOperand();
                    if (S.C == 0) {
                        V.H(currentAST, U);
                    }
                } catch (RecognitionError innerEx) {
                    if (S.C == 0) {
                        reportException(innerEx);
                    } else {
                        throw;
                    }
                }
                ruleAST = (CommonSignal)currentAST.B;
            } catch (RecognitionError ex) {
                if (S.C == 0) {
                    reportException(ex);
                    consume();
                    consumeUntil(RecoverySet);
                } else {
                    throw;
                }
            }
            U = ruleAST;
        } finally {
            traceOut("Jr");
        }
    }
}
