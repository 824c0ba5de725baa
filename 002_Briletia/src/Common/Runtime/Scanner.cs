/*
 * Lexer rules read characters through ScannerBase, which delegates to a shared ScannerState that
 * pulls characters from a TextReader on demand into a growing buffer indexed by an offset. LA
 * peeks ahead, and the match methods test LA(1) and then call consume. consume appends to the
 * token text and advances the column unless a predicate is being guessed, then moves the buffer
 * offset. mark and rewind save and restore only that offset. resetText should run at a token's
 * start so that makeToken stamps the new token with the recorded start line and column.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using TokenSet = Common.TokenSets.SetTable.TokenSet;

namespace Common
{
    /// <summary>
    /// The scanner's input and position, shared with the rules it runs (ANTLR LexerSharedInputState with its
    /// CharBuffer): characters are read on demand and kept while a mark is open.
    /// </summary>
    public class ScannerState
    {
        /// <summary>Guessing depth: above 0 while a syntactic predicate is being tried.</summary>
        public int guessing = 0;
        /// <summary>
        /// Line and column are 1-based and describe the next character to be consumed; ScannerBase
        /// updates them.
        /// </summary>
        protected internal int column = 1;
        protected internal int line = 1;
        protected internal int tokenStartColumn = 1;
        protected internal int tokenStartLine = 1;
        protected internal string filename;
        private TextReader input;
        private StringBuilder queue = new StringBuilder();
        /// <summary>
        /// Index in queue of the current character; characters before it are consumed but kept for
        /// rewinding.
        /// </summary>
        private int markerOffset;
        /// <summary>
        /// Count of open marks; while it is above zero, consume never trims the buffer, because
        /// marks are raw offsets into queue.
        /// </summary>
        private int nMarkers;

        public ScannerState(TextReader input)
        {
            this.input = input;
        }

        public int Guessing
        {
            get { return guessing; }
            set { guessing = value; }
        }

        /// <summary>
        /// i is 1-based from the current position: with markerOffset 3, LA(2) reads until queue
        /// holds 5 characters and returns queue[4]. At end of input EofChar is returned without
        /// buffering anything, so each later call asks the reader again.
        /// </summary>
        internal char LA(int i)
        {
            while (queue.Length < markerOffset + i)
            {
                int c;
                try
                {
                    c = input.Read();
                }
                catch (IOException io)
                {
                    throw new CharStreamIOError(io);
                }
                if (c == -1)
                {
                    return ScannerBase.EofChar;
                }
                queue.Append((char)c);
            }
            return queue[markerOffset + i - 1];
        }

        internal void consume()
        {
            // Forces the current character into the buffer; at end of input the queue length
            // equals the offset, so the offset stays put.
            LA(1);
            if (markerOffset < queue.Length)
            {
                markerOffset++;
            }
            // Once more than 4096 characters are consumed and no mark is open, the consumed prefix
            // is dropped and the offset restarts at 0.
            if (nMarkers == 0 && markerOffset > 4096)
            {
                queue.Remove(0, markerOffset);
                markerOffset = 0;
            }
        }

        internal int mark()
        {
            nMarkers++;
            return markerOffset;
        }

        /// <summary>
        /// Only the buffer offset moves back; line, column and text are left as they are, and each
        /// rewind closes one mark.
        /// </summary>
        internal void rewind(int mark)
        {
            markerOffset = mark;
            nMarkers--;
        }
    }

    /// <summary>The character scanner the lexer's rules run on (ANTLR CharScanner).</summary>
    public abstract class ScannerBase : IBoardSource
    {
        /// <summary>
        /// Returned by LA at end of input, so the rules can compare it like any other character.
        /// </summary>
        public const char EofChar = '\uFFFF';
        private const int tabsize = 8;

        /// <summary>The text of the token being scanned.</summary>
        protected internal StringBuilder text;
        /// <summary>The token the last rule made.</summary>
        protected internal Token returnToken;
        protected internal ScannerState inputState;
        /// <summary>Whether the literals table is looked up with case.</summary>
        protected internal bool a = true;
        /// <summary>The literals table: text to token type.</summary>
        protected internal Hashtable b;
        protected internal bool caseSensitive = true;
        protected internal bool commitToPath = false;
        protected Type tokenObjectClass = typeof(Token);

        protected ScannerBase(TextReader input)
            : this(new ScannerState(input))
        {
        }

        protected ScannerBase(ScannerState state)
        {
            text = new StringBuilder();
            inputState = state;
        }

        protected internal StringBuilder Text
        {
            get { return text; }
            set { text = value; }
        }

        protected internal Token ReturnToken
        {
            get { return returnToken; }
            set { returnToken = value; }
        }

        protected internal ScannerState InputState
        {
            get { return inputState; }
            set { inputState = value; }
        }

        public abstract Token nextToken();

        /// <summary>
        /// When case-insensitive, the rules see lowercase characters, but consume still records the
        /// original ones.
        /// </summary>
        public virtual char LA(int i)
        {
            if (caseSensitive)
            {
                return inputState.LA(i);
            }
            return char.ToLower(inputState.LA(i));
        }

        public virtual void consume()
        {
            // While guessing, only the buffer moves, so a failed predicate leaves the token text
            // and column untouched.
            if (inputState.guessing == 0)
            {
                char c = LA(1);
                if (caseSensitive)
                {
                    text.Append(c);
                }
                else
                {
                    text.Append(inputState.LA(1));
                }
                if (c == '\t')
                {
                    // Moves to the next tab stop: column 1 or 5 becomes 9, and column 9 becomes
                    // 17.
                    inputState.column = ((inputState.column - 1) / tabsize + 1) * tabsize + 1;
                }
                else
                {
                    inputState.column++;
                }
            }
            // consume never changes the line; rules call newline for that.
            inputState.consume();
        }

        public virtual void match(char c)
        {
            if (LA(1) != c)
            {
                throw new MismatchedCharError("'" + c + "'", LA(1), this);
            }
            consume();
        }

        /// <summary>
        /// Matches one character at a time, so on a mismatch the characters before it are already
        /// consumed.
        /// </summary>
        public virtual void match(string s)
        {
            for (int i = 0; i < s.Length; i++)
            {
                match(s[i]);
            }
        }

        public virtual void match(TokenSet b)
        {
            if (!b.member(LA(1)))
            {
                throw new MismatchedCharError("one of a set", LA(1), this);
            }
            consume();
        }

        public virtual void matchNot(char c)
        {
            if (LA(1) == c)
            {
                throw new MismatchedCharError("anything but '" + c + "'", LA(1), this);
            }
            consume();
        }

        /// <summary>
        /// Both bounds are inclusive.
        /// </summary>
        public virtual void matchRange(char c1, char c2)
        {
            if (LA(1) < c1 || LA(1) > c2)
            {
                throw new MismatchedCharError("'" + c1 + "'..'" + c2 + "'", LA(1), this);
            }
            consume();
        }

        public virtual int mark()
        {
            return inputState.mark();
        }

        public virtual void rewind(int pos)
        {
            inputState.rewind(pos);
        }

        public virtual void newline()
        {
            inputState.line++;
            inputState.column = 1;
        }

        /// <summary>
        /// Clears the text and records the current position as the token's start, which makeToken
        /// later copies.
        /// </summary>
        public virtual void resetText()
        {
            text.Length = 0;
            inputState.tokenStartColumn = inputState.column;
            inputState.tokenStartLine = inputState.line;
        }

        public virtual void setText(string s)
        {
            // The start position is reset to the current one as well.
            resetText();
            text.Append(s);
        }

        public virtual void setTokenObjectClass(string cl)
        {
            tokenObjectClass = TreeAdaptor.loadNodeTypeObject(cl);
        }

        protected virtual Token makeToken(int t)
        {
            // tokenObjectClass needs a public parameterless constructor and must derive from
            // Token, otherwise creation or the cast throws.
            Token newToken = (Token)Activator.CreateInstance(tokenObjectClass);
            newToken.TokenType = t;
            newToken.setColumn(inputState.tokenStartColumn);
            newToken.setLine(inputState.tokenStartLine);
            return newToken;
        }

        /// <summary>The literal's type when the text scanned is in the literals table, else ttype.</summary>
        public virtual int testLiteralsTable(int ttype)
        {
            string tokenText = text.ToString();
            // Empty text is never looked up, so the given type is kept.
            if (tokenText.Length == 0)
            {
                return ttype;
            }
            object typeAsObject = b[tokenText];
            // The lookup uses the exact text, so whatever case was appended is the case that must
            // match.
            return typeAsObject == null ? ttype : (int)typeAsObject;
        }

        public virtual void setCaseSensitive(bool t)
        {
            caseSensitive = t;
        }

        public virtual void setCommitToPath(bool commit)
        {
            commitToPath = commit;
        }

        public virtual bool getCommitToPath()
        {
            return commitToPath;
        }

        /// <summary>
        /// Empty hook that subclasses may override.
        /// </summary>
        public virtual void uponEOF()
        {
        }

        public virtual string getFilename()
        {
            return inputState.filename;
        }

        public virtual int getLine()
        {
            return inputState.line;
        }

        public virtual int getColumn()
        {
            // The column of the next character to be consumed, not the start of the current token.
            return inputState.column;
        }
    }
}
