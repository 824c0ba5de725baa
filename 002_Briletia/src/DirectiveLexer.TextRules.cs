/*
 * Lexer rules that each consume a piece of input into the scanner's shared Text buffer and, when
 * createToken is true, wrap just the span they consumed into a token of that rule's kind,
 * published through ReturnToken. Each rule records Text's length on entry, so the token text is
 * only what that call appended. ParseLiteralString chains helper rules and reads their ReturnToken
 * right after each call, so that property must be read before the next rule runs. Text-building
 * actions run only when InputState.Guessing is 0, so a speculative pass consumes the same input
 * without rewriting text. The protected rules are helpers; they are called here with createToken
 * false, except ParseQuotedContent and ParseEscapedContent, whose tokens ParseLiteralString reads.
 */
using Common;

public partial class DirectiveLexer : ScannerBase, IBoardSource
{
    public void ParseClosingBracket(bool createToken)
    {
        Token token = null;
        // The start offset marks where this rule's text begins. For example, if Text already holds
        // 3 characters and '>' is matched, start is 3 and the token text is Text.ToString(3, 1),
        // which is ">".
        int start = base.Text.Length;
        int type = KindBraceDepth;
        base.match('>');
        // A token is built only when the caller asks for one and the rule's kind is not
        // Token.InvalidType.
        if (createToken && token == null && type != Token.InvalidType)
        {
            token = base.makeToken(type);
            token.SetText(base.Text.ToString(start, base.Text.Length - start));
        }
        // ReturnToken is set on every call and is null when createToken is false, so a caller that
        // asked for no token must not dereference it.
        base.ReturnToken = token;
    }

    public void ParseOptionalToken(bool createToken)
    {
        Token token = null;
        int start = base.Text.Length;
        int type = KindWideMark;
        // Matching a string consumes the decoded sequence one character at a time. The rules down
        // to ParseWordToken differ only in the sequence matched and the kind assigned.
        base.match(Common.Lines.StringDecoder.Decode("", 469777896));
        if (createToken && token == null && type != Token.InvalidType)
        {
            token = base.makeToken(type);
            token.SetText(base.Text.ToString(start, base.Text.Length - start));
        }
        base.ReturnToken = token;
    }

    public void ParseNameSpan(bool createToken)
    {
        Token token = null;
        int start = base.Text.Length;
        int type = KindQuoteStart;
        base.match(Common.Lines.StringDecoder.Decode("", 1478273561));
        if (createToken && token == null && type != Token.InvalidType)
        {
            token = base.makeToken(type);
            token.SetText(base.Text.ToString(start, base.Text.Length - start));
        }
        base.ReturnToken = token;
    }

    public void ParseAngleGroup(bool createToken)
    {
        Token token = null;
        int start = base.Text.Length;
        int type = Dimension;
        base.match('<');
        // Only this rule checks the literals table, so a matched "<" may get a kind from that
        // table instead of Dimension.
        type = base.testLiteralsTable(type);
        if (createToken && token == null && type != Token.InvalidType)
        {
            token = base.makeToken(type);
            token.SetText(base.Text.ToString(start, base.Text.Length - start));
        }
        base.ReturnToken = token;
    }

    public void ParseAlternation(bool createToken)
    {
        Token token = null;
        int start = base.Text.Length;
        int type = KindWideWord;
        // Same shape as the other fixed-sequence rules: the kind stays KindWideWord, whatever the
        // decoded sequence is.
        base.match(Common.Lines.StringDecoder.Decode("", 242249483));
        if (createToken && token == null && type != Token.InvalidType)
        {
            token = base.makeToken(type);
            token.SetText(base.Text.ToString(start, base.Text.Length - start));
        }
        base.ReturnToken = token;
    }

    public void ParseQuotedLiteral(bool createToken)
    {
        Token token = null;
        int start = base.Text.Length;
        int type = KindVerticalBar;
        base.match(Common.Lines.StringDecoder.Decode("", 1658157724));
        if (createToken && token == null && type != Token.InvalidType)
        {
            token = base.makeToken(type);
            token.SetText(base.Text.ToString(start, base.Text.Length - start));
        }
        base.ReturnToken = token;
    }

    public void ParseDottedText(bool createToken)
    {
        Token token = null;
        int start = base.Text.Length;
        int type = KindWideWrap;
        base.match(Common.Lines.StringDecoder.Decode("", 522576319));
        if (createToken && token == null && type != Token.InvalidType)
        {
            token = base.makeToken(type);
            token.SetText(base.Text.ToString(start, base.Text.Length - start));
        }
        base.ReturnToken = token;
    }

    public void ParseTrimmedText(bool createToken)
    {
        Token token = null;
        int start = base.Text.Length;
        int type = KindWideX;
        // The kind here is fixed before matching and is never changed by what was consumed.
        base.match(Common.Lines.StringDecoder.Decode("", 1478340079));
        if (createToken && token == null && type != Token.InvalidType)
        {
            token = base.makeToken(type);
            token.SetText(base.Text.ToString(start, base.Text.Length - start));
        }
        base.ReturnToken = token;
    }

    public void ParseCharRange(bool createToken)
    {
        Token token = null;
        int start = base.Text.Length;
        int type = KindWideY;
        base.match(Common.Lines.StringDecoder.Decode("", 1184123973));
        if (createToken && token == null && type != Token.InvalidType)
        {
            token = base.makeToken(type);
            token.SetText(base.Text.ToString(start, base.Text.Length - start));
        }
        base.ReturnToken = token;
    }

    public void ParseBracketGroup(bool createToken)
    {
        Token token = null;
        int start = base.Text.Length;
        int type = KindWideZ;
        base.match(Common.Lines.StringDecoder.Decode("", 1941369188));
        if (createToken && token == null && type != Token.InvalidType)
        {
            token = base.makeToken(type);
            token.SetText(base.Text.ToString(start, base.Text.Length - start));
        }
        base.ReturnToken = token;
    }

    public void ParseSeparatedItems(bool createToken)
    {
        Token token = null;
        int start = base.Text.Length;
        int type = KindWideZero;
        // As in the neighbouring rules, a mismatch is left to the base match call, and no token is
        // built in that case.
        base.match(Common.Lines.StringDecoder.Decode("", 1404645984));
        if (createToken && token == null && type != Token.InvalidType)
        {
            token = base.makeToken(type);
            token.SetText(base.Text.ToString(start, base.Text.Length - start));
        }
        base.ReturnToken = token;
    }

    public void ParseIdentifier(bool createToken)
    {
        Token token = null;
        int start = base.Text.Length;
        int type = KindWideOne;
        base.match(Common.Lines.StringDecoder.Decode("", 287777251));
        if (createToken && token == null && type != Token.InvalidType)
        {
            token = base.makeToken(type);
            token.SetText(base.Text.ToString(start, base.Text.Length - start));
        }
        base.ReturnToken = token;
    }

    public void ParseRepeatSuffix(bool createToken)
    {
        Token token = null;
        int start = base.Text.Length;
        int type = KindWideTwo;
        base.match(Common.Lines.StringDecoder.Decode("", 1903899416));
        if (createToken && token == null && type != Token.InvalidType)
        {
            token = base.makeToken(type);
            token.SetText(base.Text.ToString(start, base.Text.Length - start));
        }
        base.ReturnToken = token;
    }

    public void ParseOptionalClause(bool createToken)
    {
        Token token = null;
        int start = base.Text.Length;
        int type = KindWideThree;
        base.match(Common.Lines.StringDecoder.Decode("", 871452202));
        if (createToken && token == null && type != Token.InvalidType)
        {
            token = base.makeToken(type);
            token.SetText(base.Text.ToString(start, base.Text.Length - start));
        }
        base.ReturnToken = token;
    }

    public void ParseWordToken(bool createToken)
    {
        Token token = null;
        int start = base.Text.Length;
        int type = KindWideFour;
        // The token text is exactly the decoded sequence, because nothing else is appended between
        // recording start and building the token.
        base.match(Common.Lines.StringDecoder.Decode("", 1539151386));
        if (createToken && token == null && type != Token.InvalidType)
        {
            token = base.makeToken(type);
            token.SetText(base.Text.ToString(start, base.Text.Length - start));
        }
        base.ReturnToken = token;
    }

    /// <summary>
    /// Matches one quoted segment, any number of directly adjacent quoted segments, and an optional
    /// C or c suffix, then replaces the buffer text with a rebuilt form.
    /// </summary>
    public void ParseLiteralString(bool createToken)
    {
        Token token = null;
        int start = base.Text.Length;
        int type = KindJoin;
        Token first = null;
        Token next = null;
        bool wide = false;
        bool joined = false;
        string text = "";
        string separator;

        base.match('"');
        // The helper is asked for a token so that the first segment's text can be read from
        // ReturnToken straight away.
        ParseQuotedContent(true);
        first = base.ReturnToken;
        base.match('"');

        // Each extra segment must start immediately with a quote. Whitespace between segments ends
        // the loop.
        while (base.LA(1) == '"')
        {
            base.match('"');
            ParseEscapedContent(true);
            next = base.ReturnToken;
            if (base.InputState.Guessing == 0)
            {
                joined = true;
                separator = Common.Lines.StringDecoder.Decode("", 1860392817);
                // The text gathers every extra segment, each preceded by the separator. For
                // "ab""cd", text becomes separator + "cd".
                text = text + separator + next.GetText();
            }
            base.match('"');
        }

        // The suffix is optional, and either letter case sets the wide flag.
        if (base.LA(1) == 'C' || base.LA(1) == 'c')
        {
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
                wide = true;
            }
        }

        if (base.InputState.Guessing == 0)
        {
            // The first segment goes in front of the joined ones. For "ab""cd"c this gives "ab" +
            // separator + "cd", which is then wrapped in the wide prefix and suffix and, because a
            // join happened, given the extra leading prefix.
            text = first.GetText() + text;
            if (wide)
            {
                text = Common.Lines.StringDecoder.Decode("", 1084526113) + text + Common.Lines.StringDecoder.Decode("", 1925573450);
            }
            else
            {
                text = Common.Lines.StringDecoder.Decode("", 1718881852) + text + Common.Lines.StringDecoder.Decode("", 1809941231);
            }
            if (joined)
            {
                text = Common.Lines.StringDecoder.Decode("", 1862001299) + text;
            }
            // setText replaces the buffer contents with the rebuilt text, so the token built below
            // reflects the rewrite and not the raw input.
            base.setText(text);
        }

        if (createToken && token == null && type != Token.InvalidType)
        {
            token = base.makeToken(type);
            token.SetText(base.Text.ToString(start, base.Text.Length - start));
        }
        base.ReturnToken = token;
    }

    /// <summary>
    /// Loops over segment content, stopping at the first character that neither branch accepts, so
    /// empty content yields a token with empty text.
    /// </summary>
    protected void ParseQuotedContent(bool createToken)
    {
        Token token = null;
        int start = base.Text.Length;
        int type = KindQuoteEnd;
        while (true)
        {
            // A backslash starts an escape only when the next character is in EscapeChars and the
            // one after it is in DigitChars. The escape rule is then run without a token, and its
            // characters stay in Text.
            if (base.LA(1) == '\\' && EscapeChars.member(base.LA(2)) && DigitChars.member(base.LA(3)))
            {
                ParseCharClass(false);
            }
            else if (MaskLowerI.member(base.LA(1)) && DigitChars.member(base.LA(2)))
            {
                // Any character except a double quote is consumed here, but only when it is in
                // MaskLowerI and the following character is in DigitChars.
                base.matchNot('"');
            }
            else
            {
                break;
            }
        }
        if (createToken && token == null && type != Token.InvalidType)
        {
            token = base.makeToken(type);
            token.SetText(base.Text.ToString(start, base.Text.Length - start));
        }
        base.ReturnToken = token;
    }

    /// <summary>
    /// Uses the same loop and conditions as ParseQuotedContent. Only the token kind differs, and
    /// ParseLiteralString uses it for every segment after the first.
    /// </summary>
    protected void ParseEscapedContent(bool createToken)
    {
        Token token = null;
        int start = base.Text.Length;
        int type = KindEscapeStart;
        while (true)
        {
            if (base.LA(1) == '\\' && EscapeChars.member(base.LA(2)) && DigitChars.member(base.LA(3)))
            {
                ParseCharClass(false);
            }
            else if (MaskLowerI.member(base.LA(1)) && DigitChars.member(base.LA(2)))
            {
                base.matchNot('"');
            }
            else
            {
                break;
            }
        }
        if (createToken && token == null && type != Token.InvalidType)
        {
            token = base.makeToken(type);
            token.SetText(base.Text.ToString(start, base.Text.Length - start));
        }
        base.ReturnToken = token;
    }

    /// <summary>
    /// Consumes one backslash escape. Anything not listed in the switch must start with 0–3, or it
    /// fails with InvalidCharException carrying the offending character, file, line and column.
    /// </summary>
    protected void ParseCharClass(bool createToken)
    {
        Token token = null;
        int start = base.Text.Length;
        int type = KindEscapeMark;
        base.match('\\');
        switch (base.LA(1))
        {
            case '\'':
                base.match('\'');
                break;
            case '4':
            case '5':
            case '6':
            case '7':
                // A lead digit from 4 to 7 allows at most one more digit.
                base.matchRange('4', '7');
                // A further digit is consumed only when the character after it is in DigitChars.
                // Otherwise the current character must itself be in DigitChars or the rule throws,
                // and that character is left for the caller.
                if (base.LA(1) >= '0' && base.LA(1) <= '9' && DigitChars.member(base.LA(2)))
                {
                    base.matchRange('0', '9');
                }
                else if (!DigitChars.member(base.LA(1)))
                {
                    throw new InvalidCharException(base.LA(1), base.getFilename(), base.getLine(), base.getColumn());
                }
                break;
            case '\\':
                base.match('\\');
                break;
            case 'b':
                base.match('b');
                break;
            case 'f':
                base.match('f');
                break;
            case 'n':
                base.match('n');
                break;
            case 't':
                base.match('t');
                break;
            case 'r':
                base.match('r');
                break;
            default:
                // A lead digit from 0 to 3 allows up to two more digits, with each extra digit
                // taken under the same lookahead test used for the 4–7 case.
                if (base.LA(1) >= '0' && base.LA(1) <= '3' && DigitChars.member(base.LA(2)))
                {
                    base.matchRange('0', '3');
                    if (base.LA(1) >= '0' && base.LA(1) <= '9' && DigitChars.member(base.LA(2)))
                    {
                        base.matchRange('0', '9');
                        if (base.LA(1) >= '0' && base.LA(1) <= '9' && DigitChars.member(base.LA(2)))
                        {
                            base.matchRange('0', '9');
                        }
                        else if (!DigitChars.member(base.LA(1)))
                        {
                            throw new InvalidCharException(base.LA(1), base.getFilename(), base.getLine(), base.getColumn());
                        }
                    }
                    else if (!DigitChars.member(base.LA(1)))
                    {
                        throw new InvalidCharException(base.LA(1), base.getFilename(), base.getLine(), base.getColumn());
                    }
                }
                else
                {
                    throw new InvalidCharException(base.LA(1), base.getFilename(), base.getLine(), base.getColumn());
                }
                break;
        }
        if (createToken && token == null && type != Token.InvalidType)
        {
            token = base.makeToken(type);
            token.SetText(base.Text.ToString(start, base.Text.Length - start));
        }
        base.ReturnToken = token;
    }

    /// <summary>
    /// Matches '#', one or more characters from HashFirstSet, then a closing '#'.
    /// </summary>
    public void ParseHashDirective(bool createToken)
    {
        Token token = null;
        int start = base.Text.Length;
        int type = KindHashStart;
        int count;
        base.match('#');
        count = 0;
        // For "#ab#" the loop runs twice, count becomes 2, and the closing '#' is matched next.
        while (HashFirstSet.member(base.LA(1)))
        {
            ParseNameChars(false);
            count++;
        }
        // The count enforces at least one name character. With none, the error reports the
        // character that stopped the loop and its position.
        if (count < 1)
        {
            throw new InvalidCharException(base.LA(1), base.getFilename(), base.getLine(), base.getColumn());
        }
        base.match('#');
        if (createToken && token == null && type != Token.InvalidType)
        {
            token = base.makeToken(type);
            token.SetText(base.Text.ToString(start, base.Text.Length - start));
        }
        base.ReturnToken = token;
    }

    protected void ParseNameChars(bool createToken)
    {
        Token token = null;
        int start = base.Text.Length;
        int type = KindTailStart;
        // Consumes exactly one character from HashFirstSet. ParseHashDirective calls it with
        // createToken false, so its characters only add to the directive's text.
        base.match(HashFirstSet);
        if (createToken && token == null && type != Token.InvalidType)
        {
            token = base.makeToken(type);
            token.SetText(base.Text.ToString(start, base.Text.Length - start));
        }
        base.ReturnToken = token;
    }
}
