/*
 * Holds the token stream and guessing depth that a generated LL(k) parser reads from, and the base
 * class whose token access, matching, recovery, reporting and tracing calls the generated rule
 * methods use. Every constructor ends in the one that stores a ParserState, so LA, LT, consume,
 * mark and rewind all go through that state's TokenBuffer, and parsers handed the same state share
 * one position. Rules publish their tree through returnAST, which several property names expose.
 * The guessing counter in the state decides whether trace lines are tagged with guessing.
 */
using System;
using TokenSet = Common.TokenSets.SetTable.TokenSet;

namespace Common
{
    /// <summary>The parser's input and guessing depth, shared with the rules it runs (ANTLR ParserSharedInputState).</summary>
    public class ParserState
    {
        /// <summary>
        /// Token source for every lookahead, consume, mark and rewind call made through ParserBase.
        /// </summary>
        protected internal TokenBuffer input;
        /// <summary>Guessing depth: above 0 while a syntactic predicate is being tried.</summary>
        public int guessing = 0;
        /// <summary>
        /// Read only through getFilename; when it is null, error and warning lines carry no file
        /// prefix.
        /// </summary>
        protected internal string filename;

        public ParserState(TokenBuffer input)
        {
            this.input = input;
        }

        /// <summary>
        /// Guessing and Backtracking are two names for the same counter, so writing either changes
        /// both.
        /// </summary>
        public int Guessing
        {
            get { return guessing; }
            set { guessing = value; }
        }

        public int Backtracking
        {
            get { return guessing; }
            set { guessing = value; }
        }
    }

    /// <summary>The LL(k) parser the parser's rules run on (ANTLR LLkParser).</summary>
    public abstract class ParserBase
    {
        /// <summary>
        /// Every token access below goes through inputState.input, so assigning another state moves
        /// the parser onto that state's buffer and guessing depth.
        /// </summary>
        protected internal ParserState inputState;
        /// <summary>The tree the last rule built.</summary>
        protected internal TokenSets.SyntaxNode returnAST;
        /// <summary>The factory that makes the tree nodes.</summary>
        protected internal TreeAdaptor astFactory;
        protected string[] tokenNames;
        protected int k;
        private int traceDepth = 0;

        /// <summary>
        /// Wraps the buffer in a new ParserState, which starts with guessing at 0.
        /// </summary>
        protected ParserBase(TokenBuffer tokenBuf, int k_)
            : this(new ParserState(tokenBuf), k_)
        {
        }

        /// <summary>
        /// Builds a TokenBuffer over the lexer, then chains to the buffer overload.
        /// </summary>
        protected ParserBase(IBoardSource lexer, int k_)
            : this(new TokenBuffer(lexer), k_)
        {
        }

        protected ParserBase(ParserState state, int k_)
        {
            inputState = state;
            k = k_;
        }

        protected internal ParserState InputState
        {
            get { return inputState; }
            set { inputState = value; }
        }

        protected internal ParserState State
        {
            get { return inputState; }
            set { inputState = value; }
        }

        /// <summary>
        /// ReturnTree, ReturnAst, retVal and _retTree all read and write the same returnAST field.
        /// </summary>
        protected internal TokenSets.SyntaxNode ReturnTree
        {
            get { return returnAST; }
            set { returnAST = value; }
        }

        protected internal TokenSets.SyntaxNode ReturnAst
        {
            get { return returnAST; }
            set { returnAST = value; }
        }

        protected internal TokenSets.SyntaxNode retVal
        {
            get { return returnAST; }
            set { returnAST = value; }
        }

        protected internal TokenSets.SyntaxNode _retTree
        {
            get { return returnAST; }
            set { returnAST = value; }
        }

        protected internal TreeAdaptor Adaptor
        {
            get { return astFactory; }
            set { astFactory = value; }
        }

        public string[] TokenNames
        {
            get { return tokenNames; }
            set { tokenNames = value; }
        }

        /// <summary>
        /// Token type of the i-th upcoming token, with 1 being the next one; rule methods switch on
        /// LA(1) to pick an alternative.
        /// </summary>
        public int LA(int i)
        {
            return inputState.input.LA(i);
        }

        public Token LT(int i)
        {
            return inputState.input.LT(i);
        }

        public virtual void consume()
        {
            inputState.input.consume();
        }

        /// <summary>Consumes tokens until one of the set, or the end of the input.</summary>
        public virtual void consumeUntil(TokenSet set)
        {
            // Stops before the first token in the set and leaves it for the caller, so if LA(1) is
            // already a member nothing is consumed; an empty set runs to end of input, and the
            // end-of-input token itself is never consumed.
            while (LA(1) != Token.EofType && !set.member(LA(1)))
            {
                consume();
            }
        }

        public virtual void match(int t)
        {
            // On a mismatch nothing is consumed, and the error carries the expected type t with
            // the actual token, the token names and the filename.
            if (LA(1) != t)
            {
                throw new MismatchedTokenError(tokenNames, LT(1), t, getFilename());
            }
            consume();
        }

        public virtual int mark()
        {
            // The returned position is what rewind takes, so a guess can read ahead and then put
            // the buffer back where it started.
            return inputState.input.mark();
        }

        public virtual void rewind(int pos)
        {
            inputState.input.rewind(pos);
        }

        public virtual string getFilename()
        {
            return inputState.filename;
        }

        public virtual void setASTNodeClass(string cl)
        {
            astFactory.setASTNodeType(cl);
        }

        /// <summary>
        /// Writes the exception's string form to standard error; ReportError calls this virtual
        /// method, so an override covers both entry points.
        /// </summary>
        public virtual void reportError(RecognitionError ex)
        {
            Console.Error.WriteLine(ex);
        }

        public void ReportError(RecognitionError ex)
        {
            reportError(ex);
        }

        public virtual void reportError(string s)
        {
            // With filename "a.txt" and s "bad token" the line reads "a.txt: error: bad token";
            // with no filename it reads "error: bad token".
            if (getFilename() == null)
            {
                Console.Error.WriteLine("error: " + s);
            }
            else
            {
                Console.Error.WriteLine(getFilename() + ": error: " + s);
            }
        }

        public virtual void reportWarning(string s)
        {
            if (getFilename() == null)
            {
                Console.Error.WriteLine("warning: " + s);
            }
            else
            {
                Console.Error.WriteLine(getFilename() + ": warning: " + s);
            }
        }

        private void traceIndent()
        {
            for (int i = 0; i < traceDepth; i++)
            {
                Console.Out.Write(" ");
            }
        }

        public virtual void traceIn(string rname)
        {
            // Depth rises before indenting, so the outermost rule prints one space; traceOut
            // indents at the same depth and then lowers it, so each matching in/out pair lines up.
            traceDepth += 1;
            traceIndent();
            // LT(1) must be non-null here, because its text is printed.
            Console.Out.WriteLine("> " + rname + "; LA(1)==" + LT(1).getText() + (inputState.guessing > 0 ? " [guessing]" : ""));
        }

        public virtual void traceOut(string rname)
        {
            traceIndent();
            Console.Out.WriteLine("< " + rname + "; LA(1)==" + LT(1).getText() + (inputState.guessing > 0 ? " [guessing]" : ""));
            traceDepth -= 1;
        }
    }
}
