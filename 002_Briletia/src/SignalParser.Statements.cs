public partial class SignalParser : Common.ParserBase {
    /// <summary>
    /// Parses one token and wraps it in an AST node stored in returnAST. A lookahead of TokenType32
    /// takes its own path and appends the created node's text to accumulatedText. Any token type
    /// listed in the switch below is matched the same way, but the text read before matching is
    /// appended instead. Outside guessing mode, recognition errors are reported and recovery skips
    /// ahead. During guessing they are rethrown to the caller.
    /// </summary>
    public void ParseStatement3() {
        long profileCookie = XenoCode.User.Profile.Profile.OnEntry(1148);
        // Paired with traceOut in the finally block, so every exit is traced, including the early
        // return in the TokenType32 branch and any rethrown or unhandled exception.
        base.traceIn(string.Intern(Common.Lines.StringDecoder.Decode("", 568224294)));
        try {
            // Cleared first so that a failed parse never leaves an earlier rule's tree in
            // returnAST.
            base.returnAST = null;
            // Collects the node created by this call. Its root becomes the result in either
            // branch.
            Common.TreeBuilder builder = new Common.TreeBuilder();
            Common.CommonSignal result = null;
            // Read before anything is matched, because match consumes the token. This captured
            // text is what the general branch appends at the end.
            string firstText = base.LT(1).getText();
            try {
                // TokenType32 has its own branch with its own error handler. Its accumulated text
                // comes from the created node rather than from the text captured above.
                if (base.LA(1) == TokenType32) {
                    Common.CommonSignal node = null;
                    try {
                        Common.Token token = base.LT(1);
                        node = (Common.CommonSignal)(object)base.astFactory.create(token);
                        base.astFactory.addASTChild(builder, node);
                        base.match(TokenType32);
                    } catch (Common.RecognitionError error) {
                        // The guessing counter is nonzero while a syntactic predicate is being
                        // tried. Errors are only reported during a real parse. During a guess they
                        // are rethrown so the guess fails and the caller can try another
                        // alternative.
                        if (base.inputState.guessing == 0) {
                            reportError(error);
                        } else {
                            throw;
                        }
                    }
                    // Side effects on accumulatedText happen only when not guessing, so a
                    // speculative parse that is later abandoned leaves the text unchanged.
                    if (base.inputState.guessing == 0) {
                        accumulatedText += node.getText();
                    }
                    // The root, not the child, is taken as the result, so whatever shape
                    // addASTChild gave the builder is what gets returned.
                    result = (Common.CommonSignal)(object)builder.root;
                    base.returnAST = result;
                    // Returning here skips the general path and the final returnAST assignment,
                    // since returnAST was already set just above. The finally block still emits
                    // the trace exit.
                    return;
                }

                // Gate before the switch: the lookahead must be in FollowSetFZ or equal 132.
                // Otherwise an exception is thrown before any node is created or any token
                // consumed.
                if (!FollowSetFZ.member(base.LA(1)) && base.LA(1) != 132) {
                    throw new Common.NestedErrorException(base.LT(1), base.getFilename());
                }

                int expected;
                // Maps each accepted lookahead to the token type passed to match. For labels such
                // as 5 or 132, the expected value is the label itself. For example, with
                // LA(1)=132, expected becomes 132, and match consumes the token just tested.
                switch (base.LA(1)) {
                case 5: expected = 5; break;
                case 6: expected = 6; break;
                case 7: expected = 7; break;
                case 8: expected = 8; break;
                case 9: expected = 9; break;
                case 10: expected = TokenKeyword; break;
                case 11: expected = Limit; break;
                case 12: expected = TokenMinus3; break;
                case 13: expected = ImportKeyword2; break;
                case 14: expected = TokenFourteen; break;
                case 15: expected = TokenCloseParen2; break;
                case 16: expected = TokenQuestion2; break;
                case 17: expected = TokenEquals3; break;
                case 18: expected = TokenSemicolon2; break;
                case 19: expected = StringToken; break;
                case 20: expected = TokenTwenty; break;
                case 21: expected = TokenTwentyOne; break;
                case 22: expected = TokenKeywordW; break;
                case 23: expected = TokenMinus4; break;
                case 24: expected = TokenYield; break;
                case 25: expected = TokenZone; break;
                // Types 26 and 27 share one path and are accepted only if LA(1) also equals
                // IfKeyword. Otherwise they fail with the same exception as an unlisted type.
                case 26:
                case 27:
                    if (base.LA(1) != IfKeyword) {
                        throw new Common.NestedErrorException(base.LT(1), base.getFilename());
                    }
                    expected = IfKeyword;
                    break;
                case 28: expected = TokenCaret3; break;
                case 29: expected = EndToken; break;
                case 30: expected = TokenThirty; break;
                case 37: expected = TokenRangeEnd; break;
                case 38: expected = BlockEndToken; break;
                case 39: expected = ArrowToken; break;
                case 40: expected = TokenBracketOpen2; break;
                case 41: expected = TokenPipe2; break;
                case 42: expected = TokenBraceOpen; break;
                case 43: expected = Ampersand; break;
                case 44: expected = Bang2; break;
                case 45: expected = Assign; break;
                case 46: expected = Lambda; break;
                case 47: expected = Pipe2; break;
                case 48: expected = Caret; break;
                case 49: expected = Tilde; break;
                case 50: expected = Percent2; break;
                case 51: expected = Hash2; break;
                case 52: expected = Dollar; break;
                case 55: expected = TokenArrow; break;
                case 57: expected = TokenType57; break;
                case 58: expected = TokenType58; break;
                case 59: expected = AtToken; break;
                case 61: expected = TokenColon; break;
                case 62: expected = TokenSixtyTwo; break;
                case 65: expected = TokenMinus; break;
                case 67: expected = TokenBegin; break;
                case 69: expected = FirstOperatorToken; break;
                case 70: expected = TokenInKeyword; break;
                case 71: expected = LastOperatorToken; break;
                case 72: expected = TokenKeywordWhile; break;
                case 74: expected = TokenArrow2; break;
                case 75: expected = BracketStartToken; break;
                case 76: expected = KeywordOr; break;
                case 77: expected = TokenMinus2; break;
                case 78: expected = KeywordNot; break;
                case 79: expected = TokenCloseParen; break;
                case 80: expected = TokenEighty; break;
                case 81: expected = TokenOpenBracket; break;
                case 82: expected = TokenCloseBracket; break;
                case 83: expected = TokenEightyThree; break;
                case 84: expected = TokenEightyFour; break;
                case 88: expected = ElementStart; break;
                case 89: expected = ElementEnd; break;
                case 90: expected = Comma; break;
                case 91: expected = Colon; break;
                case 92: expected = Semicolon; break;
                case 93: expected = Dot; break;
                case 94: expected = Arrow; break;
                case 95: expected = Equals; break;
                case 98: expected = Pipe; break;
                case 99: expected = TokenSemicolon; break;
                case 100: expected = Identifier; break;
                case 101: expected = TokenPipe; break;
                case 102: expected = TokenAmpersand; break;
                case 103: expected = TokenCaret; break;
                case 104: expected = TokenBody; break;
                case 105: expected = TokenBar; break;
                case 106: expected = StringLiteral; break;
                case 108: expected = NumberLiteral; break;
                case 109: expected = TokenBacktick; break;
                case 110: expected = Question; break;
                case 111: expected = Bang; break;
                case 123: expected = TokenBracketOpen; break;
                case 124: expected = TokenCarry; break;
                case 125: expected = TokenCast; break;
                case 126: expected = TokenBracketClose; break;
                case 127: expected = NewlineToken; break;
                case 128: expected = TokenAt; break;
                case 129: expected = TokenCheck; break;
                case 130: expected = TokenAssign; break;
                case 131: expected = TokenClip; break;
                case 132: expected = 132; break;
                case 134: expected = TokenCluster; break;
                case 135: expected = TokenColon2; break;
                case 136: expected = TokenStar; break;
                case 137: expected = TokenComma2; break;
                case 138: expected = TokenAt2; break;
                case 139: expected = TokenType; break;
                case 140: expected = TokenCompoundMark; break;
                case 147: expected = TokenType147; break;
                case 148: expected = TokenType148; break;
                case 149: expected = TokenType149; break;
                case 150: expected = TokenArrowOp; break;
                case 151: expected = TokenColon3; break;
                case 152: expected = TokenEnd; break;
                case 153: expected = TokenBang2; break;
                case 154: expected = KeywordWhen; break;
                case 155: expected = KeywordThen; break;
                case 156: expected = KeywordCase; break;
                case 160: expected = ComparisonOperatorToken; break;
                case 168: expected = TokenTilde; break;
                case 174: expected = TokenType174; break;
                case 175: expected = TokenCloseBrace; break;
                case 176: expected = TokenNewline; break;
                case 177: expected = TokenString; break;
                case 178: expected = TokenNumber; break;
                case 179: expected = TokenSymbol; break;
                case 180: expected = TokenBoolean; break;
                case 181: expected = TokenNull; break;
                case 182: expected = TokenPrefix; break;
                case 183: expected = TokenSuffix; break;
                case 184: expected = TokenOpenGroup; break;
                case 185: expected = TokenCloseGroup; break;
                case 186: expected = TokenType186; break;
                case 188: expected = TokenOperatorStart; break;
                case 189: expected = TokenColon4; break;
                case 190: expected = TokenQuestion; break;
                case 191: expected = TokenBackslash; break;
                case 193: expected = ElseKeyword; break;
                case 194: expected = TokenLiteralNumber; break;
                case 195: expected = ForKeyword; break;
                case 196: expected = ReturnKeyword; break;
                case 197: expected = LetKeyword; break;
                case 198: expected = PrintKeyword; break;
                case 199: expected = BreakKeyword; break;
                case 200: expected = TokenType200; break;
                case 201: expected = TokenDecide; break;
                case 202: expected = NodeTypeAssign; break;
                case 203: expected = NodeTypeImport; break;
                case 204: expected = NodeTypeCall; break;
                case 205: expected = NodeTypeField; break;
                case 206: expected = ThrowKeyword; break;
                case 207: expected = 207; break;
                case 208: expected = TokenNot; break;
                case 209: expected = TokenType209; break;
                // Any lookahead without a case lands here. This includes a value that passed the
                // FollowSetFZ check but is absent from the list.
                default:
                    throw new Common.NestedErrorException(base.LT(1), base.getFilename());
                }

                // The node is created from LT(1) before match advances the input. Creating it
                // afterwards would wrap the following token instead.
                Common.CommonSignal child = (Common.CommonSignal)(object)base.astFactory.create(base.LT(1));
                base.astFactory.addASTChild(builder, child);
                base.match(expected);

                // Appends the text captured before matching, not text read from the node, and only
                // outside guessing mode.
                if (base.inputState.guessing == 0) {
                    accumulatedText += firstText;
                }
                // Reached only after a successful match. If an error is caught instead, result
                // stays null and returnAST ends up null.
                result = (Common.CommonSignal)(object)builder.root;
            } catch (Common.RecognitionError error) {
                // Recovery during a real parse: report the error, drop the offending token, then
                // skip tokens until one in FollowSetFa appears, so parsing can resume at a point
                // where a following construct may start.
                if (base.inputState.guessing == 0) {
                    reportError(error);
                    base.consume();
                    base.consumeUntil(FollowSetFa);
                } else {
                    // During guessing no recovery is attempted. Rethrowing lets the enclosing
                    // predicate see the failure.
                    throw;
                }
            }
            // Either the built tree or null after a recovered error. Callers read the outcome of
            // this rule from returnAST.
            base.returnAST = result;
        } finally {
            // Runs on every exit, including the early return and exceptions, to balance the
            // traceIn at entry.
            base.traceOut(string.Intern(Common.Lines.StringDecoder.Decode("", 857516045)));
        }
    }
}
