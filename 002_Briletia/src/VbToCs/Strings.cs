/*
 * Holds shared string constants for folder names and punctuation, plus small helpers. These
 * helpers join a directory and a file name, make a directory end in a backslash, join parts with a
 * space or comma separator, and test whether text parses as an int.
 */
namespace VbToCs
{
    public class Strings
    {
        public const string LetterB = "B";
        public const string Vb7Folder = "\\VB7";
        public const string CSharpFolder = "\\CSharp";
        public const string Backslash = "\\";
        public const string Comma = ",";
        public const char DoubleQuote = '"';
        public const string OpenParen = "(";
        public const string CloseParen = ")";
        public const string OpenBracket = "[";
        public const string CloseBracket = "]";
        public const char CloseParenChar = ')';
        public const char SpaceChar = ' ';
        public const string EmptyParens = "()";
        public const string EmptyBrackets = "[]";
        public const string ObjectTypeName = "System.Object";
        public const string Dot = ".";

        /// <summary>
        /// Trims the directory and adds the platform separator only if it is missing. On Windows, "
        /// C:\out " and "a.cs" give "C:\out\a.cs".
        /// </summary>
        public static string JoinPath(string directory, string fileName)
        {
            string result = directory.Trim();
            if (!result.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
            {
                result += System.IO.Path.DirectorySeparatorChar;
            }
            result += fileName;
            return result;
        }

        /// <summary>
        /// Always appends a backslash, whatever the platform separator is.
        /// </summary>
        public static string NormalizePath(string directory)
        {
            string result = directory.Trim();
            if (!result.EndsWith("\\"))
            {
                result += "\\";
            }
            return result;
        }

        public static string JoinWithSpaces(params string[] parts)
        {
            char separator = ' ';
            return Join(separator.ToString(), parts);
        }

        /// <summary>
        /// Starts from parts[0], so an empty array throws IndexOutOfRangeException and a single
        /// part is returned as it is. Join(",", "a", "b", "c") gives "a,b,c".
        /// </summary>
        private static string Join(string separator, params string[] parts)
        {
            string result = parts[0];
            for (int i = 1; i < parts.Length; i++)
            {
                result = result + separator + parts[i];
            }
            return result;
        }

        public static string JoinWithConfiguredSeparator(params string[] parts)
        {
            return Join(",", parts);
        }

        /// <summary>
        /// The text "0" returns true at once. Other text is true only if int.Parse succeeds, so
        /// null, non-digit text or "2147483648" (beyond the int range) all end up false through the
        /// catch.
        /// </summary>
        public static bool IsIntegerText(string text)
        {
            bool result = text == "0";
            if (!result)
            {
                try
                {
                    int.Parse(text);
                    result = true;
                }
                catch
                {
                }
            }
            return result;
        }
    }
}
