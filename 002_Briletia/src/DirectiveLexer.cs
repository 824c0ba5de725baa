/*
 * Scanner rules for directive-style lines, built on the lookahead and match calls of ScannerBase.
 * ParseDirectiveRule picks one of seven sub-rules from the first four lookahead characters, then
 * consumes any trailing DelimiterCharSet characters and a line ending. Sub-rules are called with
 * createToken false, so only the outer rule builds a token. Every rule records the length of the
 * shared base.text buffer on entry and, when a token is wanted, cuts it from the text appended
 * since then into base.returnToken. The four sub-rules here, when not guessing, cut base.text back
 * to that start and append a fixed replacement, so the token text differs from the source
 * characters.
 */
using Common;
using Common.Lines;
using TokenSet = Common.TokenSets.SetTable.TokenSet;

public partial class DirectiveLexer : ScannerBase, IBoardSource {

    /// <summary>
    /// Reads optional spaces or tabs and a fixed keyword, then a body of printable characters and
    /// punctuation up to the first character outside the accepted set, then a line ending through
    /// ReadNewlineCr.
    /// </summary>
    protected void ParseSymbolRule(bool createToken) {
        Token token = null;
        // Offset in the shared buffer where this rule's text begins; whatever nested calls append
        // after this point also becomes part of the token.
        int start = base.text.Length;
        int tokenType = MarkerTwoHundredThirtyEight;

        // Leading blanks are consumed and kept in the token text, since the token is cut from
        // start.
        for (;;) {
            char c = base.LA(1);
            if (c == ' ') {
                base.match((char)MarkerThirtyTwo);
            } else if (c == '\t') {
                base.match('\t');
            } else {
                break;
            }
        }
        // The keyword must follow at once; match throws if the input differs.
        base.match(string.Intern(StringDecoder.cc381ffa3ede662f("", 483416695)));

        bool more = true;
        while (more) {
            char c = base.LA(1);
            // Checked before the switch, so a character in DelimiterCharSet is consumed here even
            // if a case below also names it; matchNot accepts any character except a carriage
            // return.
            if (DelimiterCharSet.member(c)) {
                base.matchNot('\r');
                continue;
            }
            // Some characters go to helper rules with createToken false, so those helpers only
            // append to the buffer and may consume more than one character.
            switch (c) {
            case '+':
                ReadPlus(false);
                break;
            case '-':
                ReadDash(false);
                break;
            case ';':
                base.match(';');
                break;
            case '[':
                base.match('[');
                break;
            case ']':
                base.match((char)RightBracketCode);
                break;
            case ':':
                ReadColon(false);
                break;
            case '.':
                ReadDot(false);
                break;
            case '$':
                base.match('$');
                break;
            case '\'':
                ReadDollar(false);
                break;
            case '/':
                base.match('/');
                break;
            case '~':
                base.match('~');
                break;
            case '#':
                base.match((char)MarkerThirtyFive);
                break;
            default:
                // Accepted plain characters; '#' is left out of the range here because it has its
                // own case. The loop ends on the first character no branch handles, such as '\r',
                // '`' or anything above '~', unless DelimiterCharSet holds it.
                if (c == '\t' || c == '\n' || c == '\f' || (c >= ' ' && c <= '"') || c == '%' || c == '&'
                    || (c >= '(' && c <= '*') || c == ',' || (c >= '0' && c <= '9') || (c >= '<' && c <= 'Z')
                    || c == '\\' || c == '^' || c == '_' || (c >= 'a' && c <= '}')) {
                    base.matchNot((char)MarkerThirteen);
                } else {
                    more = false;
                }
                break;
            }
        }

        // The line ending is read into the same buffer, so it ends up in the token text.
        ReadNewlineCr(false);
        // token is still null here, so a token is made whenever createToken is true and the type
        // is not Token.SKIP; with createToken false, returnToken is set to null.
        if (createToken && token == null && tokenType != Token.SKIP) {
            token = base.makeToken(tokenType);
            token.setText(base.text.ToString(start, base.text.Length - start));
        }
        base.returnToken = token;
    }

    /// <summary>
    /// Same shape as ParseSymbolRule with a different keyword and token type, but '#' falls in the
    /// plain-character range and no line ending is read afterwards, so input stops at the first
    /// unaccepted character.
    /// </summary>
    protected void ParseBracketRule(bool createToken) {
        Token token = null;
        int start = base.text.Length;
        int tokenType = MarkerTwoHundredForty;

        for (;;) {
            char c = base.LA(1);
            if (c == ' ') {
                base.match((char)MarkerThirtyTwo);
            } else if (c == '\t') {
                base.match('\t');
            } else {
                break;
            }
        }
        base.match(string.Intern(StringDecoder.cc381ffa3ede662f("", 1583518675)));

        bool more = true;
        while (more) {
            char c = base.LA(1);
            if (DelimiterCharSet.member(c)) {
                base.matchNot('\r');
                continue;
            }
            switch (c) {
            case '~':
                base.match('~');
                break;
            case '+':
                ReadPlus(false);
                break;
            case ';':
                base.match(';');
                break;
            case '-':
                ReadDash(false);
                break;
            case '[':
                base.match('[');
                break;
            case ']':
                base.match(']');
                break;
            case '\'':
                ReadDollar(false);
                break;
            case ':':
                ReadColon(false);
                break;
            case '$':
                base.match('$');
                break;
            case '.':
                ReadDot(false);
                break;
            case '/':
                base.match('/');
                break;
            default:
                // The range here runs up to '#', where ParseSymbolRule stops at '"'; anything not
                // accepted ends the body and stays unread.
                if (c == '\t' || c == '\n' || c == '\f' || (c >= ' ' && c <= '#') || c == '%' || c == '&'
                    || (c >= '(' && c <= '*') || c == ',' || (c >= '0' && c <= '9') || (c >= '<' && c <= 'Z')
                    || c == '\\' || c == '^' || c == '_' || (c >= 'a' && c <= '}')) {
                    base.matchNot((char)MarkerThirteen);
                } else {
                    more = false;
                }
                break;
            }
        }

        if (createToken && token == null && tokenType != Token.SKIP) {
            token = base.makeToken(tokenType);
            token.setText(base.text.ToString(start, base.text.Length - start));
        }
        base.returnToken = token;
    }

    /// <summary>
    /// Four characters of lookahead select the branch, and the first branch whose test passes wins,
    /// so the order decides overlapping inputs, such as those with 'E' second, which several
    /// branches allow and only the masks on the third and fourth characters separate.
    /// </summary>
    public void ParseDirectiveRule(bool createToken) {
        Token token = null;
        int start = base.text.Length;
        int tokenType = MarkerThirtySix;
        // Set only by sub-rules that report a match; just those branches can change the token
        // type.
        bool matched = false;

        if (base.LA(1) == '#'
            && (base.LA(2) == '\t' || base.LA(2) == MarkerThirtyTwo || base.LA(2) == MarkerEightyTwo)
            && MaskV.member(base.LA(3)) && MaskW.member(base.LA(4))) {
            ParseSpacedHashRule(false);
            // Any run of DelimiterCharSet characters after the directive is consumed before the
            // line ending and lands in the token text.
            while (DelimiterCharSet.member(base.LA(1))) {
                base.match(DelimiterCharSet);
            }
            ReadNewlineCr(false);
        } else if (base.LA(1) == '#'
            && (base.LA(2) == '\t' || base.LA(2) == ' ' || base.LA(2) == 'E')
            && MaskX.member(base.LA(3)) && MaskY.member(base.LA(4))) {
            matched = ParseIncludeRule(false);
            // The token type changes only outside guessing mode and only when the sub-rule
            // returned true; otherwise MarkerThirtySix is kept.
            if (base.inputState.guessing == 0 && matched) {
                tokenType = MarkerTwoHundredThirtySeven;
            }
            while (DelimiterCharSet.member(base.LA(1))) {
                base.match(DelimiterCharSet);
            }
            ReadNewlineCr(false);
        } else if (base.LA(1) == '#'
            && (base.LA(2) == '\t' || base.LA(2) == ' ' || base.LA(2) == MarkerSixtySeven)
            && MaskZ.member(base.LA(3)) && MaskLowerA.member(base.LA(4))) {
            ParseHashLineRule(false);
            while (DelimiterCharSet.member(base.LA(1))) {
                base.match(DelimiterCharSet);
            }
            ReadNewlineCr(false);
        } else if (base.LA(1) == '#'
            && (base.LA(2) == '\t' || base.LA(2) == ' ' || base.LA(2) == 'I')
            && MaskLowerB.member(base.LA(3)) && DigitChars.member(base.LA(4))) {
            ParseTrailingTagRule(false);
            while (DelimiterCharSet.member(base.LA(1))) {
                base.match(DelimiterCharSet);
            }
            ReadNewlineCr(false);
        } else if (base.LA(1) == '#' && base.LA(2) == 'E' && base.LA(3) == 'l' && base.LA(4) == 's') {
            matched = ScanHashQuoted(false);
            if (base.inputState.guessing == 0 && matched) {
                tokenType = MarkerTwoHundredThirtySeven;
            }
            while (DelimiterCharSet.member(base.LA(1))) {
                base.match(DelimiterCharSet);
            }
            ReadNewlineCr(false);
        } else if (base.LA(1) == '#'
            && (base.LA(2) == '\t' || base.LA(2) == ' ' || base.LA(2) == 'E')
            && MaskLowerC.member(base.LA(3)) && MaskLowerD.member(base.LA(4))) {
            matched = ScanHashSpaced(false);
            if (base.inputState.guessing == 0 && matched) {
                tokenType = MarkerTwoHundredThirtySeven;
            }
            while (DelimiterCharSet.member(base.LA(1))) {
                base.match(DelimiterCharSet);
            }
            ReadNewlineCr(false);
        } else if (base.LA(1) == '#'
            && (base.LA(2) == '\t' || base.LA(2) == ' ' || base.LA(2) == 'E')
            && MaskLowerE.member(base.LA(3)) && MaskLowerF.member(base.LA(4))) {
            ScanHashName(false);
            while (DelimiterCharSet.member(base.LA(1))) {
                base.match(DelimiterCharSet);
            }
            ReadNewlineCr(false);
        } else {
            // No branch fits, so the error reports the first lookahead character with the file
            // name, line and column.
            throw new InvalidCharException(base.LA(1), base.getFilename(), base.getLine(), base.getColumn());
        }

        if (createToken && token == null && tokenType != Token.SKIP) {
            token = base.makeToken(tokenType);
            token.setText(base.text.ToString(start, base.text.Length - start));
        }
        base.returnToken = token;
    }

    /// <summary>
    /// Matches '#', optional blanks and a keyword; outside guessing the matched source text is
    /// replaced in the buffer.
    /// </summary>
    protected void ParseSpacedHashRule(bool createToken) {
        Token token = null;
        int start = base.text.Length;
        int tokenType = MarkerTwoFiftyThree;

        base.match('#');
        for (;;) {
            char c = base.LA(1);
            if (c == '\t') {
                base.match('\t');
            } else if (c == ' ') {
                base.match(' ');
            } else {
                break;
            }
        }
        base.match(string.Intern(StringDecoder.cc381ffa3ede662f("", 1791717570)));
        if (base.inputState.guessing == 0) {
            // Example: if start is 10 and the rule matched 8 characters, the buffer is cut from 18
            // back to 10 and then grows by the replacement length; during guessing the buffer is
            // left as matched.
            base.text.Length = start;
            base.text.Append(string.Intern(StringDecoder.cc381ffa3ede662f("", 1493511549)));
        }

        if (createToken && token == null && tokenType != Token.SKIP) {
            token = base.makeToken(tokenType);
            token.setText(base.text.ToString(start, base.text.Length - start));
        }
        base.returnToken = token;
    }

    /// <summary>
    /// Returns true only when the 'If' form with a quote and digit is seen outside guessing, which
    /// the caller uses to choose its token type; during guessing it always returns false.
    /// </summary>
    protected bool ParseIncludeRule(bool createToken) {
        Token token = null;
        int start = base.text.Length;
        int tokenType = MarkerTwoFiftyFour;
        // Replacement text built while the input is read; it stays empty during guessing, when the
        // buffer is not rewritten.
        string text = "";
        bool matched = false;

        base.match('#');
        for (;;) {
            char c = base.LA(1);
            if (c == '\t') {
                base.match('\t');
            } else if (c == ' ') {
                base.match(' ');
            } else {
                break;
            }
        }
        base.match(string.Intern(StringDecoder.cc381ffa3ede662f("", 732323684)));
        if (base.inputState.guessing == 0) {
            text = string.Intern(StringDecoder.cc381ffa3ede662f("", 688570289));
        }

        // A blank is consumed only when a digit follows it, so blanks before a word or at line end
        // are left for the alternatives below.
        for (;;) {
            if (base.LA(1) == ' ' && DigitChars.member(base.LA(2))) {
                base.match((char)MarkerThirtyTwo);
            } else if (base.LA(1) == '\t' && DigitChars.member(base.LA(2))) {
                base.match('\t');
            } else {
                break;
            }
        }

        // Each alternative checks a few characters and then matches a longer literal, which throws
        // if the rest differs; a digit here selects no alternative and nothing more is consumed.
        if (base.LA(1) == 'R' && base.LA(2) == 'e' && base.LA(3) == 'g' && base.LA(4) == 'i') {
            base.match(string.Intern(StringDecoder.cc381ffa3ede662f("", 1030177047)));
            if (base.inputState.guessing == 0) {
                text = string.Concat(text, string.Intern(StringDecoder.cc381ffa3ede662f("", 1727357150)));
            }
        } else if (base.LA(1) == 'I' && base.LA(2) == 'f' && base.LA(3) == '\'' && DigitChars.member(base.LA(4))) {
            base.match(string.Intern(StringDecoder.cc381ffa3ede662f("", 1520080388)));
            if (base.inputState.guessing == 0) {
                // This form replaces the text gathered so far instead of appending to it, and is
                // the only one that sets matched.
                text = string.Intern(StringDecoder.cc381ffa3ede662f("", 144928959));
                matched = true;
            }
        } else if (base.LA(1) == 'I' && base.LA(2) == KindMeta && DigitChars.member(base.LA(3))) {
            base.match(string.Intern(StringDecoder.cc381ffa3ede662f("", 125797965)));
            if (base.inputState.guessing == 0) {
                text = string.Concat(text, string.Intern(StringDecoder.cc381ffa3ede662f("", 406274033)));
            }
        } else if (!DigitChars.member(base.LA(1))) {
            throw new InvalidCharException(base.LA(1), base.getFilename(), base.getLine(), base.getColumn());
        }

        // The buffer from start is swapped for the built text, so the token text is the
        // replacement, not what was read.
        if (base.inputState.guessing == 0) {
            base.text.Length = start;
            base.text.Append(text);
        }
        if (createToken && token == null && tokenType != Token.SKIP) {
            token = base.makeToken(tokenType);
            token.setText(base.text.ToString(start, base.text.Length - start));
        }
        base.returnToken = token;
        return matched;
    }

    /// <summary>
    /// Same pattern as ParseSpacedHashRule; the replacement is a literal followed by prefix, which
    /// is computed through StringDecoder on every call, even during guessing.
    /// </summary>
    protected void ParseHashLineRule(bool createToken) {
        Token token = null;
        int start = base.text.Length;
        int tokenType = MarkerTwoFiftyFive;
        string prefix = string.Intern(StringDecoder.cc381ffa3ede662f("", 277412950));

        base.match('#');
        for (;;) {
            char c = base.LA(1);
            if (c == '\t') {
                base.match('\t');
            } else if (c == ' ') {
                base.match(' ');
            } else {
                break;
            }
        }
        base.match(string.Intern(StringDecoder.cc381ffa3ede662f("", 517907548)));
        if (base.inputState.guessing == 0) {
            base.text.Length = start;
            base.text.Append(string.Intern(StringDecoder.cc381ffa3ede662f("", 1971901993)) + prefix);
        }

        if (createToken && token == null && tokenType != Token.SKIP) {
            token = base.makeToken(tokenType);
            token.setText(base.text.ToString(start, base.text.Length - start));
        }
        base.returnToken = token;
    }

    /// <summary>
    /// Same pattern with its own keyword and replacement; the blank loop tests space before tab,
    /// which changes nothing since both are simply consumed.
    /// </summary>
    protected void ParseTrailingTagRule(bool createToken) {
        Token token = null;
        int start = base.text.Length;
        int tokenType = MarkerTwoFiftySix;

        base.match('#');
        for (;;) {
            char c = base.LA(1);
            if (c == ' ') {
                base.match(' ');
            } else if (c == '\t') {
                base.match('\t');
            } else {
                break;
            }
        }
        base.match(string.Intern(StringDecoder.cc381ffa3ede662f("", 1803679560)));
        // Outside guessing the consumed '#', blanks and keyword are dropped from the buffer and
        // only the replacement remains as this rule's text.
        if (base.inputState.guessing == 0) {
            base.text.Length = start;
            base.text.Append(string.Intern(StringDecoder.cc381ffa3ede662f("", 788781061)));
        }

        if (createToken && token == null && tokenType != Token.SKIP) {
            token = base.makeToken(tokenType);
            token.setText(base.text.ToString(start, base.text.Length - start));
        }
        base.returnToken = token;
    }
}
