/*
 * Holds the token model and two token pipelines for a parser. Token carries a type, text, line and
 * column, and CommonHiddenStreamToken adds links to hidden neighbours.
 * TokenStreamHiddenTokenFilter wraps an IBoardSource and returns only tokens whose types were not
 * passed to hide(); it chains runs of hidden tokens to the returned tokens around them instead of
 * passing them on. TokenBuffer sits between a source and the parser. It queues tokens for
 * lookahead, defers consume() until the next fill, mark or rewind, and keeps consumed tokens while
 * any mark is open so that rewind can go back.
 */
using System;
using System.Collections.Generic;
using TokenSet = Common.TokenSets.SetTable.TokenSet;

namespace Common
{
    /// <summary>A token: type, text and position (ANTLR 2 Token/CommonToken).</summary>
    public class Token
    {
        /// <summary>Type of a token the scanner skips (ANTLR Token.SKIP).</summary>
        public const int SKIP = -1;
        /// <summary>
        /// Same value as SKIP, -1.
        /// </summary>
        public const int InvalidType = SKIP;
        internal const int EofType = 1;

        protected int type;
        protected string text;
        protected int line;
        protected int col;

        public Token()
        {
            type = 0;
        }

        public int TokenType
        {
            get { return type; }
            set { type = value; }
        }

        public void setType(int t) { type = t; }

        public string getText() { return text; }
        public string GetText() { return getText(); }

        public void setText(string s) { text = s; }
        public void SetText(string s) { setText(s); }

        public int getLine() { return line; }
        /// <summary>
        /// Returns the line number, the same as getLine.
        /// </summary>
        public int GetValue() { return getLine(); }
        public void setLine(int l) { line = l; }
        public int getColumn() { return col; }
        public void setColumn(int c) { col = c; }
    }

    /// <summary>A token that can carry the hidden tokens around it (ANTLR CommonHiddenStreamToken).</summary>
    public class CommonHiddenStreamToken : Token
    {
        protected CommonHiddenStreamToken hiddenBefore;
        protected CommonHiddenStreamToken hiddenAfter;

        public CommonHiddenStreamToken()
        {
        }

        public CommonHiddenStreamToken getHiddenBefore() { return hiddenBefore; }
        public CommonHiddenStreamToken getHiddenAfter() { return hiddenAfter; }
        public void setHiddenBefore(CommonHiddenStreamToken t) { hiddenBefore = t; }
        public void setHiddenAfter(CommonHiddenStreamToken t) { hiddenAfter = t; }
    }

    /// <summary>A source of tokens (ANTLR TokenStream).</summary>
    public interface IBoardSource
    {
        Token nextToken();
    }

    /// <summary>
    /// Passes the tokens of a stream on, except those of the hidden types, which it links to their
    /// neighbours instead (ANTLR TokenStreamHiddenTokenFilter). The stream must make CommonHiddenStreamToken tokens.
    /// </summary>
    public class TokenStreamHiddenTokenFilter : IBoardSource
    {
        protected IBoardSource input;
        protected TokenSet hideMask;
        /// <summary>
        /// One token of lookahead. It stays null until the first nextToken call, which then runs
        /// consumeFirst.
        /// </summary>
        protected CommonHiddenStreamToken nextMonitoredToken;
        /// <summary>
        /// The last hidden token of the run that follows the previously returned token. The next
        /// returned token takes it as hiddenBefore.
        /// </summary>
        protected CommonHiddenStreamToken lastHiddenToken;

        public TokenStreamHiddenTokenFilter(IBoardSource input)
        {
            this.input = input;
            hideMask = new TokenSet(new long[1]);
        }

        /// <summary>
        /// Hidden types are checked only as tokens are pulled, so call this before the first
        /// nextToken.
        /// </summary>
        public void hide(int m)
        {
            hideMask.add(m);
        }

        /// <summary>
        /// Only one token is buffered, so whatever i is, this returns that token.
        /// </summary>
        protected CommonHiddenStreamToken LA(int i)
        {
            return nextMonitoredToken;
        }

        protected void consume()
        {
            // The source must yield CommonHiddenStreamToken instances, or this cast throws
            // InvalidCastException.
            nextMonitoredToken = (CommonHiddenStreamToken)input.nextToken();
        }

        /// <summary>
        /// Skips hidden tokens that come before the first visible one and links them to each other
        /// in both directions. For a stream of WS, COMMENT, ID, this links WS and COMMENT, leaves
        /// lastHiddenToken set to COMMENT and leaves ID as LA(1).
        /// </summary>
        private void consumeFirst()
        {
            consume();
            CommonHiddenStreamToken p = null;
            while (hideMask.member(LA(1).TokenType))
            {
                if (p == null)
                {
                    p = LA(1);
                }
                else
                {
                    p.setHiddenAfter(LA(1));
                    LA(1).setHiddenBefore(p);
                    p = LA(1);
                }
                lastHiddenToken = p;
                consume();
            }
        }

        /// <summary>
        /// For a stream of ID, WS, COMMENT, SEMI, this returns ID with hiddenAfter set to WS. WS
        /// and COMMENT are linked both ways and lastHiddenToken ends as COMMENT, so the next call
        /// gives SEMI a hiddenBefore of COMMENT. The first hidden token after ID gets no
        /// hiddenBefore link back to ID.
        /// </summary>
        public Token nextToken()
        {
            if (LA(1) == null)
            {
                consumeFirst();
            }
            CommonHiddenStreamToken monitored = LA(1);
            // Only the nearest hidden token is attached. Earlier ones can be reached through its
            // hiddenBefore chain.
            monitored.setHiddenBefore(lastHiddenToken);
            lastHiddenToken = null;
            consume();
            CommonHiddenStreamToken p = monitored;
            while (hideMask.member(LA(1).TokenType))
            {
                p.setHiddenAfter(LA(1));
                if (p != monitored)
                {
                    LA(1).setHiddenBefore(p);
                }
                p = lastHiddenToken = LA(1);
                consume();
            }
            return monitored;
        }
    }

    /// <summary>The parser's lookahead over a token stream, with mark/rewind (ANTLR TokenBuffer).</summary>
    public class TokenBuffer
    {
        protected IBoardSource input;
        /// <summary>
        /// Tokens fetched from input. The token at index markerOffset is LA(1).
        /// </summary>
        private List<Token> queue = new List<Token>();
        /// <summary>
        /// Number of open marks. While it is above zero, consumed tokens stay in the queue and
        /// markerOffset advances instead.
        /// </summary>
        private int nMarkers;
        private int markerOffset;
        /// <summary>
        /// Calls to consume() are counted here and applied lazily by syncConsume.
        /// </summary>
        private int numToConsume;

        public TokenBuffer(IBoardSource input)
        {
            this.input = input;
        }

        private void syncConsume()
        {
            while (numToConsume > 0)
            {
                if (nMarkers > 0)
                {
                    markerOffset++;
                }
                else
                {
                    queue.RemoveAt(0);
                }
                numToConsume--;
            }
        }

        private void fill(int amount)
        {
            syncConsume();
            // Ensures there are markerOffset + amount tokens. For example, with markerOffset 2,
            // LA(3) fetches up to 5 tokens and reads queue[4].
            while (queue.Count < amount + markerOffset)
            {
                queue.Add(input.nextToken());
            }
        }

        public void consume()
        {
            numToConsume++;
        }

        public int LA(int i)
        {
            fill(i);
            return queue[markerOffset + i - 1].TokenType;
        }

        public Token LT(int i)
        {
            fill(i);
            return queue[markerOffset + i - 1];
        }

        /// <summary>
        /// Returns the current offset for a later rewind. Each mark should be matched by one rewind
        /// so that nMarkers stays correct.
        /// </summary>
        public int mark()
        {
            syncConsume();
            nMarkers++;
            return markerOffset;
        }

        public void rewind(int mark)
        {
            syncConsume();
            markerOffset = mark;
            nMarkers--;
        }
    }
}
