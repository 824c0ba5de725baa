/*
 * Exception types for scanning and parsing errors. RecognitionError holds a file name, line and
 * column and puts them in front of its message. Its subclasses build that message from the
 * offending character or token, and take the place from the token or the scanner. The stream
 * errors wrap either a RecognitionError or an IOException and copy its message into their own.
 */
using System;
using System.IO;

namespace Common
{
    /// <summary>A recognition error at a place in a file (ANTLR RecognitionException).</summary>
    public class RecognitionError : Exception
    {
        public string fileName;
        public int line;
        public int column;

        public RecognitionError(string s, string fileName_, int line_, int column_)
            : base(s)
        {
            fileName = fileName_;
            line = line_;
            column = column_;
        }

        public override string ToString()
        {
            string place = "";
            if (fileName != null)
            {
                place = fileName + ":";
            }
            if (line != -1)
            {
                if (fileName == null)
                {
                    place += "line ";
                }
                place += line;
                if (column != -1)
                {
                    place += ":" + column;
                }
                place += ":";
            }
            return place + " " + Message;
        }
    }

    /// <summary>No rule alternative starts with this character (ANTLR NoViableAltForCharException).</summary>
    public class InvalidCharException : RecognitionError
    {
        public char foundChar;

        public InvalidCharException(char c, string fileName, int line, int column)
            : base("unexpected char: " + c, fileName, line, column)
        {
            foundChar = c;
        }
    }

    /// <summary>No rule alternative starts with this token (ANTLR NoViableAltException).</summary>
    public class NestedErrorException : RecognitionError
    {
        public Token token;

        /// <summary>
        /// Line and column come from the token, which must not be null because its text is read
        /// before the body runs.
        /// </summary>
        public NestedErrorException(Token t, string fileName_)
            : base("unexpected token: " + t.getText(), fileName_, t.getLine(), t.getColumn())
        {
            token = t;
        }
    }

    /// <summary>The scanner met another character than the one it had to match (ANTLR MismatchedCharException).</summary>
    public class MismatchedCharError : RecognitionError
    {
        public char foundChar;

        /// <summary>
        /// The place is read from the scanner's current file name, line and column when the error
        /// is built.
        /// </summary>
        public MismatchedCharError(string expecting, char c, ScannerBase scanner)
            : base("expecting " + expecting + ", found '" + c + "'", scanner.getFilename(), scanner.getLine(), scanner.getColumn())
        {
            foundChar = c;
        }
    }

    /// <summary>The parser met another token than the one it had to match (ANTLR MismatchedTokenException).</summary>
    public class MismatchedTokenError : RecognitionError
    {
        public Token token;
        /// <summary>
        /// Holds the expected token type as a number; its name is looked up only for the message.
        /// </summary>
        public int expecting;

        public MismatchedTokenError(string[] tokenNames, Token token_, int expecting_, string fileName_)
            : base("expecting " + tokenName(tokenNames, expecting_) + ", found '" + token_.getText() + "'", fileName_, token_.getLine(), token_.getColumn())
        {
            token = token_;
            expecting = expecting_;
        }

        /// <summary>
        /// Falls back to the number in angle brackets when there is no name table or the type is
        /// out of range. For example, type 42 with a 10-entry table gives "&lt;42&gt;".
        /// </summary>
        private static string tokenName(string[] tokenNames, int tokenType)
        {
            if (tokenNames != null && tokenType >= 0 && tokenType < tokenNames.Length)
            {
                return tokenNames[tokenType];
            }
            return "<" + tokenType + ">";
        }
    }

    /// <summary>ANTLR TokenStreamException.</summary>
    public class TokenStreamError : Exception
    {
        public TokenStreamError(string s)
            : base(s)
        {
        }
    }

    /// <summary>A recognition error inside the token stream (ANTLR TokenStreamRecognitionException).</summary>
    public class TokenStreamRecognitionError : TokenStreamError
    {
        public RecognitionError recog;

        /// <summary>
        /// Keeps the original error so its file, line and column stay reachable; only the message
        /// is copied.
        /// </summary>
        public TokenStreamRecognitionError(RecognitionError re)
            : base(re.Message)
        {
            recog = re;
        }
    }

    /// <summary>ANTLR TokenStreamIOException.</summary>
    public class TokenStreamIOError : TokenStreamError
    {
        public IOException io;

        public TokenStreamIOError(IOException e)
            : base(e.Message)
        {
            io = e;
        }
    }

    /// <summary>ANTLR CharStreamException.</summary>
    public class CharStreamError : Exception
    {
        public CharStreamError(string s)
            : base(s)
        {
        }
    }

    /// <summary>A read error under the scanner (ANTLR CharStreamIOException).</summary>
    public class CharStreamIOError : CharStreamError
    {
        public IOException IOError;

        public CharStreamIOError(IOException io)
            : base(io.Message)
        {
            IOError = io;
        }
    }
}
