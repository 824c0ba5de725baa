/*
 * Produces one token per call by looking ahead at the next few input characters, picking a
 * scanning rule for that prefix, and letting the chosen rule set returnToken. The loop keeps
 * trying until a rule yields a token. It skips characters that match no test, and characters whose
 * rule failed before committing to its path. The token's type then passes through the literals
 * table and NormalizeToken and is stored as lastTokenType. When peek is true the position is
 * marked first and rewound after success, so the next call reads the same characters again.
 */
using Common;

public partial class DirectiveLexer : ScannerBase, IBoardSource
{
    /// <summary>
    /// Returns the next token from the next input
    /// </summary>
    /// <param name="peek"> whether the input position should be saved as a mark and restored afterwards
    /// </param>
    /// <returns> 
    /// The first valid token found from the input stream
    /// </returns>
    public virtual Token nextToken(bool peek)
    {
        Token token;
        // Stays 0 unless peek is set; it is used only by rewind on the successful path below.
        var marker = 0;
        if (peek)
        {
            marker = mark();
        }
        // Each pass attempts one token; passes that skip a character or end without a token start
        // over at the current position.
        while (true)
        {
            // Cleared before each attempt so that a commit made during an earlier failed attempt
            // does not decide how this attempt's errors are handled.
            setCommitToPath(false);
            resetText();
            try
            {
                try
                {
                    // Characters that begin only one kind of token are dispatched directly; every
                    // other character falls to the ordered tests in the default branch.
                    switch (this.LA(1))
                    {
                        case '\r':
                            ReadNewlineCr(true);
                            break;
                        case '!':
                            ParseNameSpan(true);
                            break;
                        case '%':
                            ScanPercent(true);
                            break;
                        case '(':
                            ScanOpenParen(true);
                            break;
                        case ')':
                            ScanCloseParen(true);
                            break;
                        case ',':
                            ScanComma(true);
                            break;
                        case ':':
                            ReadColon(true);
                            break;
                        case '=':
                            ScanEquals(true);
                            break;
                        case '?':
                            ScanQuestion(true);
                            break;
                        case '@':
                            ScanAt(true);
                            break;
                        case '{':
                            ScanOpenBrace(true);
                            break;
                        case '|':
                            ScanPipe(true);
                            break;
                        case '}':
                            ScanCloseBrace(true);
                            break;
                        default:
                            // Tests run from longest prefix to shortest. A '#' followed by a
                            // DirectiveFirstSet char, a DirectiveSecondSet char and a digit goes
                            // to ParseDirectiveRule before the three-character '#' test is tried.
                            // Each two-character operator such as '<=' is tested before the lone
                            // '<' that would otherwise send it to ParseAngleGroup.
                            if (this.LA(1) == '#' && DirectiveFirstSet.member(this.LA(2)) && DirectiveSecondSet.member(this.LA(3)) && DigitChars.member(this.LA(4)))
                            {
                                ParseDirectiveRule(true);
                            }
                            else if (this.LA(1) == '\"' && MaskJ.member(this.LA(2)) && this.LA(3) == '\"' && char.ToUpper(this.LA(4)) == 'C')
                            {
                                ScanHexSuffix(true);
                            }
                            else if (this.LA(1) == '#' && HashFirstSet.member(this.LA(2)) && HashSecondSet.member(this.LA(3)))
                            {
                                ParseHashDirective(true);
                            }
                            else if (this.LA(1) == '>' && this.LA(2) == '=')
                            {
                                ParseOptionalToken(true);
                            }
                            else if (this.LA(1) == '<' && this.LA(2) == '=')
                            {
                                ParseAlternation(true);
                            }
                            else if (this.LA(1) == '<' && this.LA(2) == '>')
                            {
                                ParseQuotedLiteral(true);
                            }
                            else if (this.LA(1) == '^' && this.LA(2) == '=')
                            {
                                ParseDottedText(true);
                            }
                            else if (this.LA(1) == '*' && this.LA(2) == '=')
                            {
                                ParseTrimmedText(true);
                            }
                            else if ((this.LA(1) == '/') && (this.LA(2) == '='))
                            {
                                ParseCharRange(true);
                            }
                            else if ((this.LA(1) == '\\') && (this.LA(2) == '='))
                            {
                                ParseBracketGroup(true);
                            }
                            else if (this.LA(1) == '+' && this.LA(2) == '=')
                            {
                                ParseSeparatedItems(true);
                            }
                            else if (this.LA(1) == '-' && this.LA(2) == '=')
                            {
                                ParseIdentifier(true);
                            }
                            else if (this.LA(1) == '<' && this.LA(2) == '<')
                            {
                                ParseRepeatSuffix(true);
                            }
                            else if (this.LA(1) == '>' && this.LA(2) == '>')
                            {
                                ParseOptionalClause(true);
                            }
                            else if (this.LA(1) == '&' && this.LA(2) == '=')
                            {
                                ParseWordToken(true);
                            }
                            else if (this.LA(1) == '\"' && DigitChars.member(this.LA(2)))
                            {
                                ParseLiteralString(true);
                            }
                            else if (MaskM.member(this.LA(1)))
                            {
                                ScanDirective(true);
                            }
                            else if (this.LA(1) == '-')
                            {
                                ReadDash(true);
                            }
                            else if (this.LA(1) == '+')
                            {
                                ReadPlus(true);
                            }
                            else if (this.LA(1) == '.' && (this.LA(2) < '0' || this.LA(2) > '9'))
                            {
                                ReadDot(true);
                            }
                            else if (this.LA(1) == '*')
                            {
                                ScanStar(true);
                            }
                            else if (this.LA(1) == '\\')
                            {
                                ScanBackslash(true);
                            }
                            else if (this.LA(1) == '/')
                            {
                                ScanSlash(true);
                            }
                            else if (this.LA(1) == '&')
                            {
                                ScanAmpersand(true);
                            }
                            else if (this.LA(1) == '^')
                            {
                                ScanCaret(true);
                            }
                            else if (this.LA(1) == '>')
                            {
                                ParseClosingBracket(true);
                            }
                            else if (this.LA(1) == '<')
                            {
                                ParseAngleGroup(true);
                            }
                            else if (IdentifierStartSet.member(this.LA(1)))
                            {
                                ReadNumber(true);
                            }
                            else if (MaskO.member(this.LA(1)))
                            {
                                NextToken(true);
                            }
                            else if (this.LA(1) == EofChar)
                            {
                                // uponEOF runs before the EndOfInput token is built, so its
                                // effects happen before the caller sees end of input.
                                uponEOF();
                                returnToken = makeToken(EndOfInput);
                            }
                            else
                            {
                                // A character that no test accepts is consumed and the loop
                                // retries from the next character, so it never reaches the caller
                                // as a token.
                                consume();
                                continue;
                            }
                            break;
                    }
                    // A rule can finish without setting returnToken; then nothing is returned and
                    // scanning resumes at the new position.
                    if (returnToken == null)
                    {
                        continue;
                    }
                    // The literals table lookup comes first, so NormalizeToken sees the type after
                    // any replacement from that table.
                    returnToken.TokenType = testLiteralsTable(returnToken.TokenType);
                    returnToken.TokenType = NormalizeToken(returnToken.TokenType);
                    // Holds the final normalized type and is updated even when peeking.
                    lastTokenType = returnToken.TokenType;
                    token = returnToken;
                    if (peek)
                    {
                        // Rewinding only after the token is built lets a peek return the same
                        // token that a following non-peek call would produce from that position.
                        rewind(marker);
                    }
                    break;
                }
                catch (RecognitionError ex)
                {
                    // A rule that committed to its path turns its failure into a
                    // TokenStreamRecognitionError for the caller; otherwise the failure is handled
                    // like an unmatched character.
                    if (getCommitToPath())
                    {
                        throw new TokenStreamRecognitionError(ex);
                    }
                    // Skips one character and retries, so an uncommitted failure at '<' resumes
                    // scanning at the character after it.
                    consume();
                    continue;
                }
            }
            catch (CharStreamError ex)
            {
                // An I/O failure keeps its underlying IOError inside a TokenStreamIOError; any
                // other char stream error is rethrown as a TokenStreamError carrying only its
                // message.
                var ioError = ex as CharStreamIOError;
                if (ioError != null)
                {
                    throw new TokenStreamIOError(ioError.IOError);
                }
                throw new TokenStreamError(ex.Message);
            }
        }
        // Reached only through the break after a token is found; every other path either continues
        // the loop or throws.
        return token;
    }
}
