/*
 * Scans one-character punctuation, hex and octal ampersand literals, line breaks, whitespace and
 * apostrophe comments, quoted character literals, and the heads of the '#Else' and
 * '#ExternalSource' directives, with one lexer rule method for each. Each rule records where its
 * text starts in the shared Text buffer, consumes input with match, matchRange or matchNot while
 * looking ahead with LA, and, if createToken is true, makes a token of its type whose text is the
 * slice from that start. The token, or null, is left in ReturnToken for the caller. Rules call
 * each other with createToken false to consume input without making a token. Actions that count
 * lines, change the type or rewrite text run only while InputState.Guessing is zero.
 */
using Common;

/// <summary>
/// The lexer rules that RedLexer.cs, DirectiveLexer.cs and Cscript.cs call, written from their call sites and
/// character sets in the style of the generated rules beside them.
/// </summary>
public partial class DirectiveLexer : ScannerBase, IBoardSource
{
    public void ReadPlus(bool createToken)
    {
        Token token = null;
        // start is the Text length before this rule matches anything, so the token text is only
        // what this rule adds; for example, with "ab" already buffered, start is 2 and the token
        // text is "+".
        int start = base.Text.Length;
        int type = PlusToken;
        // match moves past the expected character; a call made with createToken false still
        // consumes it.
        base.match('+');
        if (createToken && token == null && type != Token.InvalidType)
        {
            token = base.makeToken(type);
            token.SetText(base.Text.ToString(start, base.Text.Length - start));
        }
        base.ReturnToken = token;
    }

    public void ReadDash(bool createToken)
    {
        Token token = null;
        int start = base.Text.Length;
        int type = MinusToken;
        // Matches just one '-', so two dashes in a row come out as two MinusToken tokens, one from
        // each call.
        base.match('-');
        if (createToken && token == null && type != Token.InvalidType)
        {
            token = base.makeToken(type);
            token.SetText(base.Text.ToString(start, base.Text.Length - start));
        }
        base.ReturnToken = token;
    }

    public void ScanPercent(bool createToken)
    {
        Token token = null;
        int start = base.Text.Length;
        int type = PercentToken;
        base.match('%');
        if (createToken && token == null && type != Token.InvalidType)
        {
            token = base.makeToken(type);
            token.SetText(base.Text.ToString(start, base.Text.Length - start));
        }
        base.ReturnToken = token;
    }

    public void ScanOpenParen(bool createToken)
    {
        Token token = null;
        int start = base.Text.Length;
        int type = LeftParenToken;
        // Parentheses are split into two separate rules, one for '(' and one for ')', so each side
        // gets its own token type.
        base.match('(');
        if (createToken && token == null && type != Token.InvalidType)
        {
            token = base.makeToken(type);
            token.SetText(base.Text.ToString(start, base.Text.Length - start));
        }
        base.ReturnToken = token;
    }

    public void ScanCloseParen(bool createToken)
    {
        Token token = null;
        int start = base.Text.Length;
        int type = RightParenToken;
        base.match(')');
        if (createToken && token == null && type != Token.InvalidType)
        {
            token = base.makeToken(type);
            token.SetText(base.Text.ToString(start, base.Text.Length - start));
        }
        base.ReturnToken = token;
    }

    public void ScanComma(bool createToken)
    {
        Token token = null;
        int start = base.Text.Length;
        int type = CommaToken;
        base.match(',');
        if (createToken && token == null && type != Token.InvalidType)
        {
            token = base.makeToken(type);
            token.SetText(base.Text.ToString(start, base.Text.Length - start));
        }
        base.ReturnToken = token;
    }

    public void ScanEquals(bool createToken)
    {
        Token token = null;
        int start = base.Text.Length;
        int type = AssignToken;
        // This single '=' rule is separate from ReadColon, which takes a following '=' into its
        // own token.
        base.match('=');
        if (createToken && token == null && type != Token.InvalidType)
        {
            token = base.makeToken(type);
            token.SetText(base.Text.ToString(start, base.Text.Length - start));
        }
        base.ReturnToken = token;
    }

    public void ScanQuestion(bool createToken)
    {
        Token token = null;
        int start = base.Text.Length;
        int type = QuestionToken;
        base.match('?');
        if (createToken && token == null && type != Token.InvalidType)
        {
            token = base.makeToken(type);
            token.SetText(base.Text.ToString(start, base.Text.Length - start));
        }
        base.ReturnToken = token;
    }

    public void ScanAt(bool createToken)
    {
        Token token = null;
        int start = base.Text.Length;
        int type = AtToken;
        base.match('@');
        if (createToken && token == null && type != Token.InvalidType)
        {
            token = base.makeToken(type);
            token.SetText(base.Text.ToString(start, base.Text.Length - start));
        }
        base.ReturnToken = token;
    }

    public void ScanOpenBrace(bool createToken)
    {
        Token token = null;
        int start = base.Text.Length;
        int type = LeftBraceToken;
        base.match('{');
        if (createToken && token == null && type != Token.InvalidType)
        {
            token = base.makeToken(type);
            token.SetText(base.Text.ToString(start, base.Text.Length - start));
        }
        base.ReturnToken = token;
    }

    public void ScanPipe(bool createToken)
    {
        Token token = null;
        int start = base.Text.Length;
        int type = PipeToken;
        base.match('|');
        if (createToken && token == null && type != Token.InvalidType)
        {
            token = base.makeToken(type);
            token.SetText(base.Text.ToString(start, base.Text.Length - start));
        }
        base.ReturnToken = token;
    }

    public void ScanCloseBrace(bool createToken)
    {
        Token token = null;
        int start = base.Text.Length;
        int type = RightBraceToken;
        base.match('}');
        if (createToken && token == null && type != Token.InvalidType)
        {
            token = base.makeToken(type);
            token.SetText(base.Text.ToString(start, base.Text.Length - start));
        }
        base.ReturnToken = token;
    }

    public void ScanStar(bool createToken)
    {
        Token token = null;
        int start = base.Text.Length;
        int type = StarToken;
        base.match('*');
        if (createToken && token == null && type != Token.InvalidType)
        {
            token = base.makeToken(type);
            token.SetText(base.Text.ToString(start, base.Text.Length - start));
        }
        base.ReturnToken = token;
    }

    public void ScanBackslash(bool createToken)
    {
        Token token = null;
        int start = base.Text.Length;
        int type = BackslashToken;
        // The character literal '\\' is one backslash, so this rule consumes exactly one input
        // character.
        base.match('\\');
        if (createToken && token == null && type != Token.InvalidType)
        {
            token = base.makeToken(type);
            token.SetText(base.Text.ToString(start, base.Text.Length - start));
        }
        base.ReturnToken = token;
    }

    public void ScanSlash(bool createToken)
    {
        Token token = null;
        int start = base.Text.Length;
        int type = SlashToken;
        // A '/' is always a single-character SlashToken here; no rule in this set treats it as the
        // start of a comment.
        base.match('/');
        if (createToken && token == null && type != Token.InvalidType)
        {
            token = base.makeToken(type);
            token.SetText(base.Text.ToString(start, base.Text.Length - start));
        }
        base.ReturnToken = token;
    }

    public void ScanAmpersand(bool createToken)
    {
        Token token = null;
        int start = base.Text.Length;
        int type = AmpersandToken;
        // Becomes true once a hex or octal body has been consumed, and only then can a trailing
        // '&' and the LongSuffix type apply.
        bool number = false;
        base.match('&');
        // Two characters of lookahead are needed so that '&' followed by an 'H' that is not itself
        // followed by a hex digit stays a plain AmpersandToken and leaves the 'H' for the next
        // rule. For example, "&H1F&" takes H, then 1 and F, then the trailing '&', giving
        // LongSuffix with text "&H1F&".
        if ((base.LA(1) == 'H' || base.LA(1) == 'h') && HexDigitChars.member(base.LA(2)))
        {
            base.match(base.LA(1));
            while (HexDigitChars.member(base.LA(1)))
            {
                // Each call consumes one hex digit; the loop ends at the first character that is
                // not in HexDigitChars.
                ScanHexDigits(false);
            }
            number = true;
        }
        else if ((base.LA(1) == 'O' || base.LA(1) == 'o') && base.LA(2) >= '0' && base.LA(2) <= '7')
        {
            base.match(base.LA(1));
            while (base.LA(1) >= '0' && base.LA(1) <= '7')
            {
                base.matchRange('0', '7');
            }
            number = true;
        }
        if (number)
        {
            if (base.LA(1) == '&')
            {
                base.match('&');
            }
            if (base.InputState.Guessing == 0)
            {
                type = LongSuffix;
            }
        }
        if (createToken && token == null && type != Token.InvalidType)
        {
            token = base.makeToken(type);
            token.SetText(base.Text.ToString(start, base.Text.Length - start));
        }
        base.ReturnToken = token;
    }

    public void ScanCaret(bool createToken)
    {
        Token token = null;
        int start = base.Text.Length;
        int type = CaretToken;
        base.match('^');
        if (createToken && token == null && type != Token.InvalidType)
        {
            token = base.makeToken(type);
            token.SetText(base.Text.ToString(start, base.Text.Length - start));
        }
        base.ReturnToken = token;
    }

    protected void ReadDollar(bool createToken)
    {
        Token token = null;
        int start = base.Text.Length;
        int type = ApostropheToken;
        // This rule matches an apostrophe, not a dollar sign, and ScanDirective calls it with
        // createToken false to open a comment.
        base.match('\'');
        if (createToken && token == null && type != Token.InvalidType)
        {
            token = base.makeToken(type);
            token.SetText(base.Text.ToString(start, base.Text.Length - start));
        }
        base.ReturnToken = token;
    }

    public void ReadDot(bool createToken)
    {
        Token token = null;
        int start = base.Text.Length;
        // The type DigitEight is used for a lone '.', and nothing after the dot is consumed.
        int type = DigitEight;
        base.match('.');
        if (createToken && token == null && type != Token.InvalidType)
        {
            token = base.makeToken(type);
            token.SetText(base.Text.ToString(start, base.Text.Length - start));
        }
        base.ReturnToken = token;
    }

    protected void ScanHexDigits(bool createToken)
    {
        Token token = null;
        int start = base.Text.Length;
        int type = HexDigitToken;
        // Consumes exactly one character from HexDigitChars; callers loop over it to read a run of
        // digits.
        base.match(HexDigitChars);
        if (createToken && token == null && type != Token.InvalidType)
        {
            token = base.makeToken(type);
            token.SetText(base.Text.ToString(start, base.Text.Length - start));
        }
        base.ReturnToken = token;
    }

    public void ReadNewlineCr(bool createToken)
    {
        Token token = null;
        int start = base.Text.Length;
        int type = NewlineKind;
        base.match('\r');
        // A '\r' followed by '\n' is consumed as one line break, and newline is called once for
        // the pair.
        if (base.LA(1) == '\n')
        {
            base.match('\n');
        }
        // Lines are counted only while not guessing, so a trial match during lookahead does not
        // move the line number forward twice.
        if (base.InputState.Guessing == 0)
        {
            base.newline();
        }
        if (createToken && token == null && type != Token.InvalidType)
        {
            token = base.makeToken(type);
            token.SetText(base.Text.ToString(start, base.Text.Length - start));
        }
        base.ReturnToken = token;
    }

    public void ReadColon(bool createToken)
    {
        Token token = null;
        int start = base.Text.Length;
        int type = MarkerThirtyFive;
        base.match(':');
        // ':' and ':=' both give MarkerThirtyFive; the optional '=' only changes the token text.
        if (base.LA(1) == '=')
        {
            base.match('=');
        }
        if (createToken && token == null && type != Token.InvalidType)
        {
            token = base.makeToken(type);
            token.SetText(base.Text.ToString(start, base.Text.Length - start));
        }
        base.ReturnToken = token;
    }

    public void ScanHexSuffix(bool createToken)
    {
        Token token = null;
        int start = base.Text.Length;
        int type = KindJoin;
        char value;
        // Expects a double quote, one character from MaskJ, a closing double quote, and then 'C'
        // or 'c'.
        base.match('"');
        value = base.LA(1);
        base.match(MaskJ);
        base.match('"');
        if (base.LA(1) == 'C')
        {
            base.match('C');
        }
        else
        {
            base.match('c');
        }
        if (base.InputState.Guessing == 0)
        {
            // The matched character is passed to setText wrapped in apostrophes, so the input "a"c
            // yields the text 'a'.
            base.setText("'" + value + "'");
        }
        if (createToken && token == null && type != Token.InvalidType)
        {
            token = base.makeToken(type);
            token.SetText(base.Text.ToString(start, base.Text.Length - start));
        }
        base.ReturnToken = token;
    }

    public void ScanDirective(bool createToken)
    {
        Token token = null;
        int start = base.Text.Length;
        int type = WhitespaceToken;
        // An apostrophe starts a comment that runs to the end of the line; the '\r' or '\n' that
        // ends it is not consumed, so the line break becomes its own token.
        if (base.LA(1) == '\'')
        {
            ReadDollar(false);
            while (base.LA(1) != '\r' && base.LA(1) != '\n' && base.LA(1) != EofChar)
            {
                // matchNot('\r') accepts any one character other than '\r'; the loop test has
                // already stopped the loop at '\n' and end of input.
                base.matchNot('\r');
            }
            if (base.InputState.Guessing == 0)
            {
                // The type becomes CommentToken only while not guessing; otherwise it stays
                // WhitespaceToken.
                type = CommentToken;
            }
        }
        else
        {
            bool more = true;
            while (more)
            {
                switch (base.LA(1))
                {
                    case '\t':
                        base.match('\t');
                        break;
                    case ' ':
                        base.match(' ');
                        break;
                    case '\f':
                        base.match('\f');
                        break;
                    // A lone '\n' counts as whitespace and bumps the line count, whereas '\r' ends
                    // the run here and is left for ReadNewlineCr.
                    case '\n':
                        base.match('\n');
                        if (base.InputState.Guessing == 0)
                        {
                            base.newline();
                        }
                        break;
                    default:
                        // An underscore directly before '\r' is a line continuation: the
                        // underscore and the line break are consumed as whitespace, and the line
                        // is counted.
                        if (base.LA(1) == '_' && base.LA(2) == '\r')
                        {
                            base.match('_');
                            ReadNewlineCr(false);
                        }
                        else
                        {
                            // When the first character is none of these, nothing is consumed and
                            // the token's text is empty.
                            more = false;
                        }
                        break;
                }
            }
        }
        if (createToken && token == null && type != Token.InvalidType)
        {
            token = base.makeToken(type);
            token.SetText(base.Text.ToString(start, base.Text.Length - start));
        }
        base.ReturnToken = token;
    }

    // #Else / #ElseIf with no blank after the '#': the spaced rule with no blanks to skip
    protected bool ScanHashQuoted(bool createToken)
    {
        // There are no blanks to skip in this case, so the spaced rule's blank loop matches
        // nothing and the rest is the same.
        return ScanHashSpaced(createToken);
    }

    protected bool ScanHashSpaced(bool createToken)
    {
        Token token = null;
        int start = base.Text.Length;
        int type = MarkerTwoHundredThirtySeven;
        string text = "";
        bool matched = false;
        base.match('#');
        // Any run of tabs and spaces between '#' and "Else" is consumed, including none at all.
        for (;;)
        {
            if (base.LA(1) == '\t')
            {
                base.match('\t');
            }
            else if (base.LA(1) == ' ')
            {
                base.match(' ');
            }
            else
            {
                break;
            }
        }
        base.match("Else");
        // Two characters of lookahead are needed to tell "ElseIf" from a plain "Else".
        if (base.LA(1) == 'I' && base.LA(2) == 'f')
        {
            base.match("If");
            if (base.InputState.Guessing == 0)
            {
                text = "#elif";
                matched = true;
            }
        }
        else if (base.InputState.Guessing == 0)
        {
            text = "#else";
            matched = true;
        }
        if (base.InputState.Guessing == 0)
        {
            // Cuts Text back to start and appends the normalized form, so "#  ElseIf" is given the
            // token text "#elif" and any blanks are dropped.
            base.Text.Length = start;
            base.Text.Append(text);
        }
        if (createToken && token == null && type != Token.InvalidType)
        {
            token = base.makeToken(type);
            token.SetText(base.Text.ToString(start, base.Text.Length - start));
        }
        base.ReturnToken = token;
        // Returns true only when the match ran while not guessing, because matched is set only in
        // the actions that run with Guessing at zero.
        return matched;
    }

    protected void ScanHashName(bool createToken)
    {
        Token token = null;
        int start = base.Text.Length;
        int type = MarkerThirtySix;
        base.match('#');
        for (;;)
        {
            if (base.LA(1) == '\t')
            {
                base.match('\t');
            }
            else if (base.LA(1) == ' ')
            {
                base.match(' ');
            }
            else
            {
                break;
            }
        }
        // Unlike ScanHashSpaced, this rule leaves the matched text as it is, so any blanks after
        // the '#' stay in the token text.
        base.match("ExternalSource");
        if (createToken && token == null && type != Token.InvalidType)
        {
            token = base.makeToken(type);
            token.SetText(base.Text.ToString(start, base.Text.Length - start));
        }
        base.ReturnToken = token;
    }
}
