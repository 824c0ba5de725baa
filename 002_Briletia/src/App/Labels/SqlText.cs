/*
 * Static string helpers for building and cleaning text such as names, quoted values and
 * conditions. They cover wrapping text in delimiter pairs, finding, counting and replacing
 * substrings, trimming separator characters, turning objects into strings or Guids without
 * throwing, and changing case. Many helpers check for null or empty input through IsEmpty and
 * HasValue, and the substring helpers end in Mid, which calls String.Substring directly, so an
 * out-of-range index throws there. Delimiters, marks and regex patterns are fetched from
 * Common.Lines.StringDecoder.Decode on every call rather than stored, and dotted-name parsing is
 * handed to DottedNameParser.
 */
namespace App.Labels
{
    using System.Text.RegularExpressions;

    public partial class SqlText
    {
        /// <summary>
        /// Both use a parser from CreateParser, so the part returned depends on DottedNameParser
        /// splitting the text at '.' characters.
        /// </summary>
        public static string GetFirstPart(string text) => CreateParser(text).FirstWord();
        public static string GetLastPart(string text) => CreateParser(text).LastWord();

        /// <summary>
        /// Replaces every occurrence of one decoded string with another; unlike ReplaceMarkerIfAny
        /// there is no empty check, so null text throws NullReferenceException.
        /// </summary>
        public static string ReplaceMarker(string text)
        {
            string result;
            result = text;
            return result.Replace(Common.Lines.StringDecoder.Decode("", 1418476358), Common.Lines.StringDecoder.Decode("", 562794240));
        }

        /// <summary>
        /// The separator is set before the parser is returned, so every caller gets splitting on
        /// '.' only.
        /// </summary>
        private static DottedNameParser CreateParser(string text)
        {
            DottedNameParser parser;
            parser = new DottedNameParser(text);
            parser.SetSeparators(new char[] { '.' });
            return parser;
        }

        public static string Enclose(string text, string delimiter) => delimiter + text + delimiter;

        /// <summary>
        /// Null or empty text gives false instead of throwing; value is not checked, so a null
        /// value throws from String.IndexOf.
        /// </summary>
        public static bool Contains(string text, string value)
        {
            bool result;
            result = false;
            if (HasValue(text))
            {
                result = (text.IndexOf(value) > -1);
            }
            return result;
        }

        /// <summary>
        /// Empty text gives -1; otherwise String.IndexOf searches from start, and a start past the
        /// end of the text throws ArgumentOutOfRangeException.
        /// </summary>
        public static int IndexOf(int start, string text, string value)
        {
            int result, position;
            result = -1;
            if (HasValue(text))
            {
                position = text.IndexOf(value, start);
                if (position > -1)
                {
                    result = position;
                }
            }

            return result;
        }

        public static int IndexOf(string text, string value) => IndexOf(0, text, value);

        /// <summary>
        /// Moves start forward while the single character at start matches IsSeparator and returns
        /// the first non-separator index, or end. If only indexes 0 and 1 are separators,
        /// SkipSeparators(text, 0, 5) returns 2. end must not exceed text.Length, or Mid throws.
        /// </summary>
        public static int SkipSeparators(string text, int start, int end)
        {
            for (; start < end && IsSeparator(Mid(text, start, 1)); start++)
            {
            }

            return start;
        }

        public static bool NotContains(string text, string value) => !Contains(text, value);

        /// <summary>
        /// When the parser reports spaces, the text goes through EnsureNameDelimiters; otherwise it
        /// is returned unchanged.
        /// </summary>
        public static string DelimitIfSpaced(string text)
        {
            string result;
            DottedNameParser parser;
            result = text;
            parser = new DottedNameParser(text);
            if (parser.HasSpaces)
            {
                parser.Normalize();
                result = EnsureNameDelimiters(text);
            }

            return result;
        }

        /// <summary>
        /// The search resumes at position + 1, so overlapping matches count: "aaa" with "aa" finds
        /// positions 0 and 1 and returns 2. Null text throws.
        /// </summary>
        public static int CountOccurrences(string text, string value)
        {
            int count, position;
            count = 0;
            position = text.IndexOf(value);
            while (position != -1)
            {
                count++;

                // Stops once a match starts at the last character. An empty value matches at every
                // index, and this break is what ends the loop: "abc" with "" returns 3.
                if (position >= (text.Length - 1))
                {
                    break;
                }

                position = text.IndexOf(value, position + 1);
            }

            return count;
        }

        /// <summary>
        /// Each of these three wrappers passes its own decoded prefix and suffix pair to
        /// EnsureEnclosed.
        /// </summary>
        public static string EnsureNameDelimiters(string text) => EnsureEnclosed(text, Common.Lines.StringDecoder.Decode("", 631442653), Common.Lines.StringDecoder.Decode("", 665597838));
        public static string EnsureGroupDelimiters(string text) => EnsureEnclosed(text, Common.Lines.StringDecoder.Decode("", 457280699), Common.Lines.StringDecoder.Decode("", 1557241426));
        public static string EnsureBlockDelimiters(string text) => EnsureEnclosed(text, Common.Lines.StringDecoder.Decode("", 711234869), Common.Lines.StringDecoder.Decode("", 630155949));

        /// <summary>
        /// Trims the text, adds the prefix only if it is missing, then adds the suffix only if the
        /// result does not already end with it. With prefix "(" and suffix ")", " (a " becomes "(a"
        /// and then "(a)", and "" becomes "()". If prefix and suffix are the same string and the
        /// text is exactly that string, nothing is added. Null text throws at Trim.
        /// </summary>
        public static string EnsureEnclosed(string text, string prefix, string suffix)
        {
            string result;
            result = "";
            text = text.Trim();
            if (!text.StartsWith(prefix))
            {
                result = prefix;
            }

            result += text;
            if (!result.EndsWith(suffix))
            {
                result += suffix;
            }

            return result;
        }

        /// <summary>
        /// Unlike EnsureEnclosed, this does not trim, so trailing spaces stay in front of the added
        /// suffix.
        /// </summary>
        public static string EnsureEndsWith(string text, string suffix)
        {
            string result;
            result = text;
            if (!result.EndsWith(suffix))
            {
                result += suffix;
            }

            return result;
        }

        /// <summary>
        /// end is inclusive: Between("abcdef", 1, 3) is Mid(1, 3), which gives "bcd".
        /// FromIndex(text, text.Length) asks for length 0 and returns "", which TrimSeparators,
        /// ReplaceAt and FormatPlaceholders rely on.
        /// </summary>
        public static string FromIndex(string text, int start) => Between(text, start, text.Length - 1);
        public static string Between(string text, int start, int end) => Mid(text, start, ((end - start) + 1));
        public static string Left(string text, int length) => Mid(text, 0, length);
        public static string Mid(string text, int start, int length) => text.Substring(start, length);

        /// <summary>
        /// True when the decoded pattern matches nowhere in the text; a new Regex is built on every
        /// call.
        /// </summary>
        public static bool IsFreeOfPattern(string text) => !new Regex(Common.Lines.StringDecoder.Decode("", 1913859511)).IsMatch(text);

        /// <summary>
        /// Null or empty text is returned as is instead of being passed to String.Replace.
        /// </summary>
        public static string ReplaceMarkerIfAny(string text)
        {
            string result;
            result = text;
            if (HasValue(text))
            {
                result = text.Replace(Common.Lines.StringDecoder.Decode("", 500537073), Common.Lines.StringDecoder.Decode("", 1455915525));
            }

            return result;
        }

        /// <summary>
        /// Null counts as empty, and so does any object whose ToString throws, because result
        /// starts as true and the catch leaves it alone. A ToString that returns null does not
        /// equal "", so that object counts as not empty.
        /// </summary>
        public static bool IsEmpty(object value)
        {
            bool result;
            result = true;
            try
            {
                if (value != null)
                {
                    result = (value.ToString() == "");
                }
            }
            catch
            {
            }

            return result;
        }

        public static bool HasValue(object value) => !IsEmpty(value);
        /// <summary>
        /// The value goes through ToSafeString first, so a null value becomes a quoted empty string
        /// instead of throwing.
        /// </summary>
        public static string FormatCondition(string name, object value) => (Quote(name) + Common.Lines.StringDecoder.Decode("", 799166359)) + Quote(ToSafeString(value));
        public static string JoinPair(string first, string second) => (first + Common.Lines.StringDecoder.Decode("", 880591979)) + second;

        /// <summary>
        /// Only a boxed Guid unboxes. Any other type, including a string holding a Guid, throws
        /// InvalidCastException, which is caught, so the method returns Guid.Empty. Null also
        /// returns Guid.Empty.
        /// </summary>
        public static System.Guid ToGuid(object value)
        {
            System.Guid result, guid;
            guid = System.Guid.Empty;
            try
            {
                if (value != null)
                {
                    guid = (System.Guid)value;
                }

                result = guid;
            }
            catch
            {
                result = guid;
            }

            return result;
        }

        /// <summary>
        /// Returns "" for null, for values whose string form is empty, and for values whose
        /// ToString throws. ToString runs once inside HasValue and again here.
        /// </summary>
        public static string ToSafeString(object value)
        {
            string result, text;
            text = "";
            try
            {
                if (HasValue(value))
                {
                    text = value.ToString();
                }

                result = text;
            }
            catch
            {
                result = text;
            }

            return result;
        }

        /// <summary>
        /// Returns the decoded fallback string whenever the value's safe string form is empty.
        /// </summary>
        public static string ToStringOrDefault(object value)
        {
            string result, text;
            result = Common.Lines.StringDecoder.Decode("", 775425727);
            text = ToSafeString(value);
            if (HasValue(text))
            {
                result = text;
            }

            return result;
        }

        /// <summary>
        /// Each character is tested as a one-character string against the decoded pattern, and a
        /// new Regex is built on every call.
        /// </summary>
        public static bool IsAllowedCharacter(char character) => new Regex(Common.Lines.StringDecoder.Decode("", 1347459864)).IsMatch(character.ToString());

        /// <summary>
        /// Characters that pass IsAllowedCharacter are kept in their original order, and all others
        /// are dropped. Null text throws at ToCharArray.
        /// </summary>
        public static string KeepAllowedCharacters(string text)
        {
            string result;
            char[] characters;
            char character;
            result = "";
            characters = text.ToCharArray();
            for (var index = 0; index < characters.Length; index++)
            {
                character = characters[index];
                if (!IsAllowedCharacter(character))
                {
                    continue;
                }

                result += character;
            }

            return result;
        }

        /// <summary>
        /// Uses two separately decoded strings for the opening and closing sides, whereas Enclose
        /// puts the same delimiter on both sides.
        /// </summary>
        public static string Surround(string text) => Common.Lines.StringDecoder.Decode("", 1291314229) + text + Common.Lines.StringDecoder.Decode("", 361774612);
        public static string EncloseWithMark(string text) => Enclose(text, Common.Lines.StringDecoder.Decode("", 641265801));

        /// <summary>
        /// Returns the parser's CurrentString after Normalize has been called on it.
        /// </summary>
        public static string ParsedText(string text)
        {
            DottedNameParser parser;
            parser = new DottedNameParser(text);
            parser.Normalize();
            return parser.CurrentString;
        }

        /// <summary>
        /// Reads RemoveQuotes only after Analyze has run on the parser.
        /// </summary>
        public static string UnquotedText(string text)
        {
            DottedNameParser parser;
            parser = new DottedNameParser(text);
            parser.Analyze();
            return parser.RemoveQuotes;
        }

        /// <summary>
        /// Removes a single leading occurrence only. An empty prefix, or text that does not start
        /// with the prefix, leaves the text unchanged.
        /// </summary>
        public static string RemovePrefix(string text, string prefix)
        {
            string result;
            result = text;
            if (HasValue(result) && HasValue(prefix) && result.StartsWith(prefix))
            {
                result = result.Substring(prefix.Length);
            }

            return result;
        }

        /// <summary>
        /// Removes one trailing occurrence only: "abcc" with "c" gives "abc".
        /// </summary>
        public static string RemoveSuffix(string text, string suffix)
        {
            string result;
            int length;
            result = text;
            if (HasValue(result) && HasValue(suffix) && result.EndsWith(suffix))
            {
                length = suffix.Length;
                result = result.Substring(0, result.Length - length);
            }

            return result;
        }

        public static string AppendMark(string text) => (text + Common.Lines.StringDecoder.Decode("", 1986674214));
        public static string Quote(string text) => Enclose(text, Common.Lines.StringDecoder.Decode("", 1372756861));
        public static string PrependMark(string text) => (Common.Lines.StringDecoder.Decode("", 1085122213) + text);
        public static string EncloseWithAltMark(string text) => Enclose(text, Common.Lines.StringDecoder.Decode("", 877500953));
        /// <summary>
        /// Surround is applied first, so the quote mark ends up outermost.
        /// </summary>
        public static string QuoteSurrounded(string text) => Quote(Surround(text));
        /// <summary>
        /// Name delimiters are added first and then the whole result is quoted, so the delimiters
        /// sit inside the quotes.
        /// </summary>
        public static string QuoteName(string text) => Quote(EnsureNameDelimiters(text));
        public static string QuoteGroup(string text) => Quote(EnsureGroupDelimiters(text));
        public static string QuoteWithSuffix(string text) => ((Quote(text) + Common.Lines.StringDecoder.Decode("", 227536583)));

        /// <summary>
        /// The kept length is position + 1, so the result runs through the first character of the
        /// match: "key=value" with "=" gives "key=", and "xxaby" with "ab" gives "xxa". If value is
        /// not found, the text is returned whole.
        /// </summary>
        public static string UpToFirst(string text, string value)
        {
            string result;
            int position;
            result = text;
            if (HasValue(text) && HasValue(value))
            {
                position = text.IndexOf(value);
                if (position > -1)
                {
                    result = result.Substring(0, position + 1);
                }
            }

            return result;
        }

        /// <summary>
        /// Both strings need at least start + length characters, or Mid throws.
        /// </summary>
        public static bool SectionsEqual(string first, string second, int start, int length) => Mid(first, start, length) == Mid(second, start, length);

        /// <summary>
        /// A count of zero or less returns "".
        /// </summary>
        public static string Repeat(string text, int count)
        {
            string result;
            result = "";
            while (count-- > 0)
            {
                result += text;
            }

            return result;
        }

        public static bool IsNotSeparator(string text) => !IsSeparator(text);
        /// <summary>
        /// A new Regex is built on every call; callers here pass one-character strings.
        /// </summary>
        public static bool IsSeparator(string text) => new Regex(Common.Lines.StringDecoder.Decode("", 1984728894)).IsMatch(text);

        /// <summary>
        /// Reverses one char at a time: "abc" gives "cba".
        /// </summary>
        public static string Reverse(string text)
        {
            string result;
            char[] characters;
            int index;
            result = "";
            characters = text.ToCharArray();
            for (index = (characters.Length - 1); index > -1; index--)
            {
                result += characters[index];
            }

            return result;
        }

        /// <summary>
        /// Returns the last length characters in reverse order: ("abcde", 2) gives "ed".
        /// </summary>
        public static string ReversedLeft(string text, int length) => Mid(Reverse(text), 0, length);

        /// <summary>
        /// Trims whitespace, then strips leading and then trailing separator characters. If every
        /// character is a separator, the first loop reaches length, FromIndex returns "", and the
        /// second loop never runs.
        /// </summary>
        public static string TrimSeparators(string text)
        {
            int index;
            string result;
            int length;
            result = text.Trim();
            length = result.Length;
            index = 0;
            while (index < length && IsSeparator(result[index].ToString()))
            {
                index++;
            }

            if (index > 0)
            {
                result = FromIndex(result, index);
                length = result.Length;
            }

            // index now counts the characters kept from the end backward, and Left cuts the text
            // down to that count.
            index = length;
            while (index > 0 && IsSeparator(result[index - 1].ToString()))
            {
                index--;
            }

            if (index < length)
            {
                result = Left(result, index);
            }

            return result;
        }

        /// <summary>
        /// Throws IndexOutOfRangeException when index is outside the text.
        /// </summary>
        public static string CharAt(string text, int index)
        {
            char character;
            character = text[index];
            return character.ToString();
        }

        public static string RemovePattern(string text) => Regex.Replace(text, Common.Lines.StringDecoder.Decode("", 1086639492), "");
        /// <summary>
        /// The second decoded pattern is removed only when removeExtra is true, and only after the
        /// first pattern has been removed.
        /// </summary>
        public static string RemovePatterns(string text, bool removeExtra)
        {
            string result;
            result = RemovePattern(text);
            if (removeExtra)
            {
                result = Regex.Replace(result, Common.Lines.StringDecoder.Decode("", 888758594), "");
            }

            return result;
        }

        /// <summary>
        /// Checks for the string decoded from one key but prepends the string decoded from another
        /// key. Because Contains returns false for empty text, empty text always gets the prefix.
        /// </summary>
        public static string EnsureMark(string text)
        {
            string result;
            result = text;
            if (!Contains(text, Common.Lines.StringDecoder.Decode("", 1110907467)))
            {
                result = Common.Lines.StringDecoder.Decode("", 247021724) + text;
            }

            return result;
        }

        /// <summary>
        /// Replaces each placeholder found with the next argument, in order. The loop stops when no
        /// placeholder is left or the arguments run out, and whatever text remains is appended.
        /// Extra placeholders stay as they are, and a null argument throws at ToString.
        /// </summary>
        public static string FormatPlaceholders(string text, params object[] arguments)
        {
            int count;
            string result;
            int position;
            result = "";
            position = IndexOf(text, Common.Lines.StringDecoder.Decode("", 1927729251));
            count = 0;
            while (position != -1 && arguments.Length > count)
            {
                result += Mid(text, 0, position) + arguments[count].ToString();
                // Skips past the match by the length of the string decoded from a separate key,
                // not the one used in the search.
                text = FromIndex(text, position + Common.Lines.StringDecoder.Decode("", 1428111967).Length);
                position = IndexOf(text, Common.Lines.StringDecoder.Decode("", 1927729251));
                count++;
            }
            result += text;

            // With no replacements, result is already "" followed by the text, so this assignment
            // keeps the same value.
            if (count == 0)
            {
                result = text;
            }

            return result;
        }

        /// <summary>
        /// index + length must not exceed the text length; when they are equal, FromIndex returns
        /// "" and the replacement ends the string.
        /// </summary>
        private static string ReplaceAt(string text, string replacement, int index, int length)
        {
            string result;
            result = Left(text, index);
            result += replacement;
            result += FromIndex(text, index + length);
            return result;
        }

        /// <summary>
        /// Makes at most count replacements. Each search resumes after the inserted replacement, so
        /// a replacement that contains find is not matched again: ("a", "a", "aa", 0, 3) gives
        /// "aa". In another case, ("aaa", "a", "bb", 0, 5) replaces at 0, 2 and 4 to give "bbbbbb",
        /// and the next search from 6 returns -1.
        /// </summary>
        public static string ReplaceOccurrences(string text, string find, string replacement, int start, int count)
        {
            string result;
            int position, index;
            result = text;
            position = -1;
            for (index = 0; index < count; index++)
            {
                position = IndexOf(start, result, find);
                if (position == -1)
                {
                    break;
                }

                result = ReplaceAt(result, replacement, position, find.Length);
                start = position + replacement.Length;
            }

            return result;
        }

        public static string CollapsePattern(string text) => Regex.Replace(text, Common.Lines.StringDecoder.Decode("", 1235842620), Common.Lines.StringDecoder.Decode("", 1200090092));
        /// <summary>
        /// Only the first character is changed; empty text throws because Substring(0, 1) needs one
        /// character.
        /// </summary>
        public static string Capitalize(string text) => text.Substring(0, 1).ToUpper() + text.Substring(1);

        /// <summary>
        /// Inserts the decoded string before each uppercase letter that directly follows a
        /// lowercase one. "myValueX" gets it before 'V' and before 'X', while "HTTPServer" gets
        /// none, because 'S' follows uppercase 'R'. previous starts as '\0', so nothing is inserted
        /// before the first character. The result then goes through CollapsePattern and Trim.
        /// </summary>
        public static string SplitCamelCase(string text)
        {
            string result;
            char previous;
            char[] characters;
            int index;
            char character;
            result = string.Empty;
            previous = '\0';
            characters = text.ToCharArray();
            for (index = 0; index < characters.Length; index++)
            {
                character = characters[index];
                if (char.IsUpper(character) && char.IsLower(previous))
                {
                    result = result + Common.Lines.StringDecoder.Decode("", 937770199);
                }

                result = (result + character);
                previous = character;
            }

            result = (CollapsePattern(result)).Trim();
            return result;
        }

        /// <summary>
        /// Removes the character just before the last one: "abc" gives "ac". A one-character string
        /// makes Remove(-1, 1) throw ArgumentOutOfRangeException.
        /// </summary>
        public static string RemoveSecondToLast(string text)
        {
            string result;
            result = text;
            if (HasValue(result))
            {
                result = result.Remove(result.Length - 2, 1);
            }

            return result;
        }

        public static string AppendMarkIfAny(string text)
        {
            string result;
            result = text;
            if (HasValue(result))
            {
                result += Common.Lines.StringDecoder.Decode("", 612575234);
            }

            return result;
        }

        /// <summary>
        /// Trims and swaps one decoded string for another before title-casing, so whitespace
        /// produced by the swap starts new words.
        /// </summary>
        public static string ToTitleName(string text) => ToTitleCase(text.Trim().Replace(Common.Lines.StringDecoder.Decode("", 168626140), Common.Lines.StringDecoder.Decode("", 193452986)));

        /// <summary>
        /// Only whitespace starts a new word, and the flag clears only after a letter. "hELLO 2nd"
        /// therefore gives "Hello 2Nd", because the digit leaves the flag set, while "o'neil" gives
        /// "O'neil", because the apostrophe does not set it again.
        /// </summary>
        public static string ToTitleCase(string text)
        {
            bool startOfWord;
            string result;
            char[] characters;
            int index;
            char character;
            startOfWord = true;
            result = string.Empty;
            characters = text.ToCharArray();
            for (index = 0; index < characters.Length; index++)
            {
                character = characters[index];
                if (char.IsLetter(character))
                {
                    if (startOfWord)
                    {
                        result += char.ToUpper(character);
                        startOfWord = false;
                    }
                    else
                    {
                        result += char.ToLower(character);
                    }

                    continue;
                }

                if (char.IsWhiteSpace(character))
                {
                    startOfWord = true;
                }

                result += character;
            }

            return result;
        }

        /// <summary>
        /// Returns the matched slice of text, which has the length of value, or "" when value is
        /// absent.
        /// </summary>
        public static string FindValue(string text, string value)
        {
            int position;
            string result;
            position = text.IndexOf(value);
            result = string.Empty;
            if (position > -1)
            {
                result = Mid(text, position, value.Length);
            }

            return result;
        }

        public static string EncloseWithThirdMark(string text) => Enclose(text, Common.Lines.StringDecoder.Decode("", 476643596));
        /// <summary>
        /// Drops the first and last characters. Two characters give "", and fewer than two throw
        /// from Substring.
        /// </summary>
        public static string StripEnds(string text) => Mid(text, 1, text.Length - 2);
        public static string EncloseWithFourthMark(string text) => Enclose(text, Common.Lines.StringDecoder.Decode("", 1317540235));
        public static string QuoteMarked(string text) => Quote(EncloseWithMark(text));
        /// <summary>
        /// True only when the text both starts with one decoded string and ends with another.
        /// </summary>
        public static bool IsMarked(string text)
        {
            if (text.StartsWith(Common.Lines.StringDecoder.Decode("", 703990137)))
            {
                return text.EndsWith(Common.Lines.StringDecoder.Decode("", 767243704));
            }

            return false;
        }

        /// <summary>
        /// The decoded prefix is prepended to pattern, which is used as a regex without escaping,
        /// and matching ignores case.
        /// </summary>
        public static bool MatchesWithPrefix(string text, string pattern) => Regex.IsMatch(text, Common.Lines.StringDecoder.Decode("", 222933612) + pattern, RegexOptions.IgnoreCase);
        public static string RemoveExtraPattern(string text) => new Regex(Common.Lines.StringDecoder.Decode("", 1451327758)).Replace(text, "");

        /// <summary>
        /// Returns everything before the last occurrence: "a.b.c" with "." gives "a.b", because
        /// LastIndexOf gives 3 and Between(0, 2) takes three characters. A match at index 0 gives
        /// "", as does a value that is absent or empty text.
        /// </summary>
        public static string BeforeLast(string text, string value)
        {
            string result;
            int position;
            result = string.Empty;
            if (Contains(text, value))
            {
                position = text.LastIndexOf(value);
                result = Between(text, 0, position - 1);
            }

            return result;
        }
    }
}
