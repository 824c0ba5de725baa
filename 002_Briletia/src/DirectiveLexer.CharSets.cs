/*
 * Splits directive-style input into tokens by trying alternatives in a fixed order, each guarded
 * by a look-ahead check and, for most, a trial match that is rewound afterwards. NextToken is the
 * entry point: it hands off to ReadDirective, ReadNewline, ParseBracketRule or ReadIdentifier, or
 * consumes an SQL-prefixed word itself, and leaves the result in returnToken. NormalizeToken
 * adjusts a token type using the previous token type and the characters that follow, and remembers
 * the last operand type it produced. The Build methods return fixed arrays of long words used as
 * character sets.
 */
using System.Text;
using Common;


public partial class DirectiveLexer : ScannerBase, IBoardSource {
    public void NextToken(bool _createToken) {
        Token _token = null;
        int _begin = text.Length;
        // Branches that hand off to ReadDirective or ReadNewline never change this, so when
        // _createToken is set, the token built at the end of this method carries KeywordKind.
        int type = KeywordKind;
        bool synPredMatched1 = false;
        // First alternative: "End" followed directly by a line break. The three-character
        // look-ahead is only a cheap filter, and the trial match below decides.
        if ((LA(1) == 'E') && (LA(2) == 'n') && (LA(3) == 'd')) {
            int _m1 = mark();
            synPredMatched1 = true;
            // While guessing is above zero, every "0 == inputState.guessing" block skips its side
            // effects, so the trial match does not change the token type or text.
            inputState.guessing++;
            try {
                match("End");
                ReadNewlineCr(false);
            }
            catch (RecognitionError) {
                synPredMatched1 = false;
            }
            // Rewinding to the mark undoes everything the trial consumed, whether or not it
            // succeeded, so the chosen rule starts again at "End".
            rewind(_m1);
            inputState.guessing--;
        }
        if (synPredMatched1) {
            ReadDirective(false);
        }
        else {
            bool synPredMatched2 = false;
            // Second alternative: "End" followed by at least one space or tab. It is tested only
            // after the line-break case has failed.
            if ((LA(1) == 'E') && (LA(2) == 'n') && (LA(3) == 'd')) {
                int _m2 = mark();
                synPredMatched2 = true;
                inputState.guessing++;
                try {
                    match("End");
                    int _cnt2 = 0;
                    for (;;) {
                        char c = LA(1);
                        if (c == '\t' || c == ' ') {
                            match(c);
                            _cnt2++;
                        }
                        else if (_cnt2 >= 1) {
                            break;
                        }
                        else {
                            throw new InvalidCharException(LA(1), getFilename(), getLine(), getColumn());
                        }
                    }
                }
                catch (RecognitionError) {
                    synPredMatched2 = false;
                }
                rewind(_m2);
                inputState.guessing--;
            }
            if (synPredMatched2) {
                // ReadNewline decides from what follows the blanks whether the word becomes a
                // line-end token or a string-literal token.
                ReadNewline(false);
            }
            else if ((LA(1) == 'S') && (LA(2) == 'Q') && (LA(3) == 'L')) {
                match("SQL");
                if (0 == inputState.guessing) {
                    // The text collected for this token from _begin onward is cut away and
                    // replaced by "String" before the rest of the word is read.
                    text.Length = _begin; text.Append("String");
                }
                bool more = true;
                while (more) {
                    char c = LA(1);
                    if (c >= 'a' && c <= 'z') {
                        matchRange('a', 'z');
                    }
                    else if (c >= 'A' && c <= 'Z') {
                        matchRange('A', 'Z');
                    }
                    else if (c == '_') {
                        match('_');
                    }
                    else if (c >= '0' && c <= '9') {
                        matchRange('0', '9');
                    }
                    else {
                        more = false;
                    }
                }
                if (0 == inputState.guessing) {
                    type = MarkerThirtyTwo;
                }
            }
            else {
                bool synPredMatched3 = false;
                // The look-ahead admits a tab, a space or 'R' first, but the trial then requires
                // the literal "REM", so only input that starts with it can succeed.
                if ((LA(1) == '\t' || LA(1) == ' ' || LA(1) == 'R') && (IdentifierStartSet2.member(LA(2))) && (IdentifierPartSet.member(LA(3)))) {
                    int _m3 = mark();
                    synPredMatched3 = true;
                    inputState.guessing++;
                    try {
                        match("REM");
                        int _cnt3 = 0;
                        for (;;) {
                            // Each blank must be followed by a digit. "REM 1" passes, but "REM x"
                            // fails on the first iteration because no blank has been counted yet.
                            if ((LA(1) == ' ' || LA(1) == '\t') && (DigitChars.member(LA(2)))) {
                                match(LA(1));
                                _cnt3++;
                            }
                            else if (_cnt3 >= 1) {
                                break;
                            }
                            else {
                                throw new InvalidCharException(LA(1), getFilename(), getLine(), getColumn());
                            }
                        }
                        // Everything in DelimiterCharSet up to a carriage return is skipped, and
                        // then the trial requires a line ending.
                        while (DelimiterCharSet.member(LA(1))) {
                            matchNot('\r');
                        }
                        ReadNewlineCr(false);
                    }
                    catch (RecognitionError) {
                        synPredMatched3 = false;
                    }
                    rewind(_m3);
                    inputState.guessing--;
                }
                if (synPredMatched3) {
                    // A successful trial is replayed for real by ParseBracketRule, and its token
                    // is typed TokenIndent.
                    ParseBracketRule(false);
                    if (0 == inputState.guessing) {
                        type = TokenIndent;
                    }
                }
                else {
                    bool synPredMatched4 = false;
                    // A '[' followed by a letter or underscore is tried before the plain
                    // identifier case, since both pass the same LeadingSet check.
                    if (LeadingSet.member(LA(1))) {
                        int _m4 = mark();
                        synPredMatched4 = true;
                        inputState.guessing++;
                        try {
                            match('[');
                            char c = LA(1);
                            if (c == '_') {
                                match('_');
                            }
                            else if (c >= 'a' && c <= 'z') {
                                matchRange('a', 'z');
                            }
                            else if (c >= 'A' && c <= 'Z') {
                                matchRange('A', 'Z');
                            }
                            else {
                                throw new InvalidCharException(LA(1), getFilename(), getLine(), getColumn());
                            }
                        }
                        catch (RecognitionError) {
                            synPredMatched4 = false;
                        }
                        rewind(_m4);
                        inputState.guessing--;
                    }
                    if (synPredMatched4) {
                        ReadIdentifier(false);
                        if (0 == inputState.guessing) {
                            type = MarkerThirtyTwo;
                        }
                    }
                    else {
                        // Last alternative: a word that starts with a letter, an underscore or a
                        // space, then continues with letters, digits or underscores.
                        bool synPredMatched5 = false;
                        if (LeadingSet.member(LA(1))) {
                            int _m5 = mark();
                            synPredMatched5 = true;
                            inputState.guessing++;
                            try {
                                char c = LA(1);
                                if (c >= 'a' && c <= 'z') {
                                    matchRange('a', 'z');
                                }
                                else if (c >= 'A' && c <= 'Z') {
                                    matchRange('A', 'Z');
                                }
                                else if (c == '_') {
                                    match('_');
                                }
                                else if (c != ' ') {
                                    throw new InvalidCharException(LA(1), getFilename(), getLine(), getColumn());
                                }
                                bool more = true;
                                while (more) {
                                    c = LA(1);
                                    if (c >= '0' && c <= '9') {
                                        matchRange('0', '9');
                                    }
                                    else if (c >= 'a' && c <= 'z') {
                                        matchRange('a', 'z');
                                    }
                                    else if (c >= 'A' && c <= 'Z') {
                                        matchRange('A', 'Z');
                                    }
                                    else if (c == '_') {
                                        match('_');
                                    }
                                    else {
                                        more = false;
                                    }
                                }
                            }
                            catch (RecognitionError) {
                                synPredMatched5 = false;
                            }
                            rewind(_m5);
                            inputState.guessing--;
                        }
                        if (synPredMatched5) {
                            ReadIdentifier(false);
                            if (0 == inputState.guessing) {
                                type = MarkerThirtyTwo;
                            }
                        }
                        else {
                            // Reached when no alternative matched, so the character at the current
                            // position is reported with its file, line and column.
                            throw new InvalidCharException(LA(1), getFilename(), getLine(), getColumn());
                        }
                    }
                }
            }
        }
        // A token is built only if the caller asked for one and the type is not SKIP. Its text is
        // the slice of the shared buffer from _begin to the end.
        if ( _createToken && (null == _token) && (type != Token.SKIP) ) {
            _token = makeToken(type);
            _token.setText(text.ToString(_begin, text.Length - _begin));
        }
        // returnToken is always set, even to null when no token was requested, so callers read the
        // outcome of this call here.
        returnToken = _token;
    }

    /// <summary>
    /// Matches the literal "End" and, outside a trial, types it as a line-end token whose text is
    /// rebuilt as a new buffer containing "End".
    /// </summary>
    protected void ReadDirective(bool _createToken) {
        Token _token = null;
        int _begin = text.Length;
        int type = DirectiveKind;
        match("End");
        if (0 == inputState.guessing) {
            type = NewlineKind;
            text = new StringBuilder("End");
        }
        if ( _createToken && (null == _token) && (type != Token.SKIP) ) {
            _token = makeToken(type);
            _token.setText(text.ToString(_begin, text.Length - _begin));
        }
        returnToken = _token;
    }

    /// <summary>
    /// Adjusts a keyword-like token type by context. It may downgrade it to MarkerThirtyTwo, based
    /// on the previous token type and the characters after the token, and records the result as the
    /// last operand type.
    /// </summary>
    private int NormalizeToken(int tokenType) {
        int result = tokenType;
        // For 164 and 165, when the last operand type is not in OperandEndSet, the switch is
        // skipped and the type is shifted down by 68 (164 becomes 96, 165 becomes 97). The shifted
        // value is also stored as the new last operand type.
        if ((tokenType == 164 || tokenType == 165) && !OperandEndSet.member(lastOperandType)) {
            lastOperandType = tokenType - 68;
            return lastOperandType;
        }
        switch (tokenType) {
        case 141:  case 173:
        {
            // These types become MarkerThirtyTwo only when the preceding token type was
            // DigitEight. The characters that follow do not matter.
            if (lastTokenType == DigitEight) {
                result = MarkerThirtyTwo;
            }
            break;
        }
        case 110:  case 111:  case 189:  case 190:
        case 191:  case 192:  case 194:  case 196:
        case 210:
        {
            // With '(' expected, ContainsCharAny is true only when the next character is not '.'
            // and the first non-blank character is '('. So "Foo (" keeps its type, while "Foo." or
            // "Foo x" is downgraded.
            if (lastTokenType == DigitEight || !ContainsCharAny(new char[] { '.' }, '(')) {
                result = MarkerThirtyTwo;
            }
            break;
        }
        case 5:    case 6:    case 7:    case 8:
        case 9:    case 10:   case 11:   case 12:
        case 13:   case 14:   case 15:   case 16:
        case 17:   case 18:   case 19:   case 20:
        case 21:   case 22:   case 23:   case 24:
        case 25:   case 26:   case 27:   case 28:
        case 29:   case 30:
        case 37:   case 38:   case 39:   case 40:
        case 41:   case 42:   case 43:   case 44:
        case 45:   case 46:   case 47:   case 48:
        case 49:   case 50:   case 51:
        case 55:
        case 57:   case 58:   case 59:   case 60:
        case 61:   case 62:
        case 65:   case 67:
        case 69:   case 70:   case 71:   case 72:
        case 74:   case 75:   case 76:   case 77:
        case 78:   case 79:   case 80:   case 81:
        case 82:   case 83:   case 84:
        case 88:   case 89:   case 90:   case 91:
        case 92:   case 93:   case 94:   case 95:
        case 98:   case 99:   case 100:  case 101:
        case 102:  case 103:  case 104:  case 105:
        case 106:  case 108:  case 109:
        case 123:  case 124:  case 125:  case 126:
        case 127:  case 128:  case 129:  case 130:
        case 131:  case 132:  case 133:  case 134:
        case 135:  case 136:  case 137:  case 138:
        case 139:  case 140:
        case 147:  case 148:  case 149:  case 150:
        case 151:  case 152:  case 153:  case 154:
        case 155:  case 156:  case 157:
        case 160:  case 162:
        // 164 and 165 reach this group only when the last operand type is already in
        // OperandEndSet, because the check above returns early otherwise.
        case 164:  case 165:  case 166:  case 167:
        case 168:  case 169:  case 172:
        case 174:  case 175:  case 176:  case 177:
        case 178:  case 179:  case 180:  case 181:
        case 182:  case 183:  case 184:  case 185:
        case 186:  case 187:  case 188:
        case 193:  case 195:
        case 197:  case 198:  case 199:  case 200:
        case 201:  case 202:  case 203:  case 204:
        case 205:  case 206:  case 207:  case 208:
        {
            // With '\0' expected, ContainsCharAny fails only when the very next character is '.'.
            // These types are therefore downgraded after DigitEight or when directly followed by a
            // dot.
            if (lastTokenType == DigitEight || !ContainsCharAny(new char[] { '.' }, '\0')) {
                result = MarkerThirtyTwo;
            }
            break;
        }
        }
        // Only results below 232 update lastOperandType. Larger types are returned unchanged
        // without affecting the context for the next call.
        if (result < 232) {
            lastOperandType = result;
        }
        return result;
    }

    /// <summary>
    /// Looks ahead without consuming anything. It returns false if the next character is any of the
    /// excluded ones. Otherwise it skips spaces and tabs and returns true when expected is '\0' or
    /// equals the first character after them.
    /// </summary>
    private bool ContainsCharAny(char[] excluded, char expected) {
        int offset = 1;
        for (int index = 0; index < excluded.Length; index++) {
            if (LA(offset) == excluded[index]) {
                return false;
            }
        }
        offset = 1;
        while (LA(offset) == ' ' || LA(offset) == '\t') {
            offset++;
        }
        return expected == '\0' || LA(offset) == expected;
    }

    /// <summary>
    /// Matches "End", then peeks past any spaces and tabs without consuming them to pick the token
    /// type. The text becomes "End" either way.
    /// </summary>
    protected void ReadNewline(bool _createToken) {
        Token _token = null;
        int _begin = text.Length;
        int type = CommentKind;
        match("End");
        if (0 == inputState.guessing) {
            int offset = 1;
            while (LA(offset) == ' ' || LA(offset) == '\t') {
                offset++;
            }
            // A line break or an apostrophe after the blanks makes "End" a line-end token. Any
            // other character makes it a string-literal token.
            if (LA(offset) == '\r' || LA(offset) == '\n' || LA(offset) == '\'') {
                type = NewlineKind;
                text = new StringBuilder("End");
            }
            else {
                type = StringLiteralKind;
                text = new StringBuilder("End");
            }
        }
        if ( _createToken && (null == _token) && (type != Token.SKIP) ) {
            _token = makeToken(type);
            _token.setText(text.ToString(_begin, text.Length - _begin));
        }
        returnToken = _token;
    }

    /// <summary>
    /// Each Build method returns a new array in which only the leading one or two words are set and
    /// the rest stay zero. Each call allocates a fresh array.
    /// </summary>
    private static long[] BuildWhitespaceSet() {
        long[] data = new long[4];
        data[0]=4294967808L;
        data[1]=262696L;
        return data;
    }
    private static long[] BuildIdentifierStartSet() {
        long[] data = new long[4];
        data[0]=4294967808L;
        data[1]=72286704773628456L;
        return data;
    }
    private static long[] BuildSymbolSet() {
        long[] data = new long[4];
        data[0]=-4294953472L;
        data[1]=9223372032559808511L;
        return data;
    }
    private static long[] BuildDigitSet() {
        long[] data = new long[4];
        data[0]=287948901175001088L;
        data[1]=576460745995190270L;
        return data;
    }
    private static long[] BuildPunctuationSet() {
        long[] data = new long[4];
        data[0]=-38654701056L;
        data[1]=9223372032559808511L;
        return data;
    }
    private static long[] BuildOperatorCharSet() {
        long[] data = new long[4];
        data[0]=-4294962688L;
        data[1]=9223372032559808511L;
        return data;
    }
    private static long[] BuildKeywordSet() {
        // This set and the other three-word sets set only their first word.
        long[] data = new long[3];
        data[0]=554050786816L;
        return data;
    }
    private static long[] BuildTerminatorSet() {
        long[] data = new long[3];
        data[0]=288019269919178752L;
        return data;
    }
    private static long[] BuildIdentifierPartSet() {
        long[] data = new long[4];
        data[0]=4294967808L;
        data[1]=576460746129407998L;
        return data;
    }
    private static long[] BuildCommentEndSet() {
        long[] data = new long[4];
        data[0]=-38654691840L;
        data[1]=9223372032559808511L;
        return data;
    }
    private static long[] BuildStringEndSet() {
        long[] data = new long[4];
        data[0]=-4294961664L;
        data[1]=9223372032559808511L;
        return data;
    }
    private static long[] BuildRegexSet() {
        long[] data = new long[4];
        data[0]=-4294953472L;
        data[1]=9223372032557711359L;
        return data;
    }
    private static long[] BuildEscapeSet() {
        long[] data = new long[4];
        data[0]=-4294953472L;
        data[1]=9223372032559742975L;
        return data;
    }
    private static long[] BuildHexSet() {
        long[] data = new long[4];
        data[0]=-4294953472L;
        data[1]=9223372032559808383L;
        return data;
    }
    private static long[] BuildSpecialSet() {
        long[] data = new long[3];
        data[0]=4294972928L;
        return data;
    }
}
