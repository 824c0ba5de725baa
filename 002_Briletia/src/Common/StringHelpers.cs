/*
 * Static helpers that strip repeated characters from either end of a string, or cut out the text
 * between two markers. Each trim removes one character per Substring call and returns the input
 * unchanged when nothing matches. A null value or null trim set throws when its Length is first
 * read.
 */
using System;


using System.Windows.Forms;

namespace Common
{
    public class StringHelpers
    {
        public static string TrimEnd(string value, char trimChar)
        {
            XenoCode.Profiling.MethodDefine1.Null();
            long profileToken = XenoCode.User.Profile.Profile.OnEntry(3613);

            while (value.Length > 0 && value[value.Length - 1] == trimChar) value = value.Substring(0, value.Length - 1);
            string result = value;
            XenoCode.User.Profile.Profile.OnExit(profileToken);
            return result;
        }

        /// <summary>
        /// Repeats full passes over trimChars until a pass removes nothing, because trimming one
        /// character can expose another from the set. Example: for value "xab" and trimChars "ab",
        /// the first pass skips 'a' and removes 'b', the second removes 'a', and the third returns
        /// "x".
        /// </summary>
        public static string TrimEndAny(string value, string trimChars)
        {
            XenoCode.Profiling.MethodDefine1.Null();

            bool trimmed;
            long profileToken = XenoCode.User.Profile.Profile.OnEntry(3614);
            do
            {
                trimmed = false;
                for (int index = 0; index < trimChars.Length; index++)
                {
                    char trimChar = trimChars[index];
                    while (value.Length > 0 && value[value.Length - 1] == trimChar)
                    {
                        trimmed = true;
                        value = value.Substring(0, value.Length - 1);
                    }
                }
            } while (trimmed);
            string result = value;
            XenoCode.User.Profile.Profile.OnExit(profileToken);
            return result;
        }

        public static string TrimStart(string value, char trimChar)
        {
            XenoCode.Profiling.MethodDefine1.Null();
            long profileToken = XenoCode.User.Profile.Profile.OnEntry(3615);

            while (value.Length > 0 && value[0] == trimChar) value = value.Substring(1);
            string result = value;
            XenoCode.User.Profile.Profile.OnExit(profileToken);
            return result;
        }

        /// <summary>
        /// Mirror of TrimEndAny for the start of the string; an empty trimChars runs one pass and
        /// returns value unchanged.
        /// </summary>
        public static string TrimStartAny(string value, string trimChars)
        {
            XenoCode.Profiling.MethodDefine1.Null();

            bool trimmed;
            long profileToken = XenoCode.User.Profile.Profile.OnEntry(3616);
            do
            {
                trimmed = false;
                for (int index = 0; index < trimChars.Length; index++)
                {
                    char trimChar = trimChars[index];
                    while (value.Length > 0 && value[0] == trimChar)
                    {
                        trimmed = true;
                        value = value.Substring(1);
                    }
                }
            } while (trimmed);
            string result = value;
            XenoCode.User.Profile.Profile.OnExit(profileToken);
            return result;
        }

        /// <summary>
        /// Uses the first startMarker and the last endMarker, so inner end markers stay in the
        /// result: Between("a[b]c]", "[", "]") yields "b]c".
        /// </summary>
        public static string Between(string value, string startMarker, string endMarker)
        {
            XenoCode.Profiling.MethodDefine1.Null();
            int startIndex, endIndex;
            long profileToken = XenoCode.User.Profile.Profile.OnEntry(3617);

            string source = value;
            startIndex = source.IndexOf(startMarker);
            endIndex = value.LastIndexOf(endMarker);
            // Returns value itself when either marker is absent or the end marker begins before
            // the start marker ends, which keeps the Substring length non-negative; adjacent
            // markers, as in "[]", give an empty string.
            if (startIndex == -1 || endIndex == -1 || endIndex < startIndex + startMarker.Length)
            {
                string unchanged = value;
                XenoCode.User.Profile.Profile.OnExit(profileToken);
                return unchanged;
            }

            string result = value.Substring(startIndex + startMarker.Length, endIndex - (startIndex + startMarker.Length));
            XenoCode.User.Profile.Profile.OnExit(profileToken);
            return result;
        }
        public StringHelpers() { XenoCode.Profiling.MethodDefine1.Null(); long profileToken = XenoCode.User.Profile.Profile.OnEntry(3618); XenoCode.User.Profile.Profile.OnExit(profileToken); }
    }
}
