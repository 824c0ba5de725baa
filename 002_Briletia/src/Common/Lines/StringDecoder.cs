namespace Common.Lines
{
    /// <summary>
    /// Stand-in for the obfuscator's string routine, which is not among the sources: the hidden strings are not
    /// recovered, so every call returns the same fixed placeholder, whatever its arguments.
    /// </summary>
    public static class StringDecoder
    {
        const string Placeholder = "(hidden string)";

        public static string Decode(string unused, int key)
        {
            return Placeholder;
        }

        public static string cc381ffa3ede662f(string unused, int key)
        {
            return Placeholder;
        }
    }
}
