using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Common.Lines
{
    /// <summary>
    /// Gives back the string literals that the obfuscator took out of the code: each call names a key, and the
    /// literal for it is read from the table StringTable.txt that ships inside Transking.dll.
    /// </summary>
    public static class StringDecoder
    {
        static Dictionary<int, string> table;

        public static string Decode(string unused, int key)
        {
            string literal;
            if (!Table.TryGetValue(key, out literal))
                throw new KeyNotFoundException("StringDecoder: no literal for key " + key);
            return literal;
        }

        public static string cc381ffa3ede662f(string unused, int key)
        {
            return Decode(unused, key);
        }

        static Dictionary<int, string> Table
        {
            get
            {
                if (table == null)
                {
                    var loaded = new Dictionary<int, string>();
                    using (Stream stream = typeof(StringDecoder).Assembly.GetManifestResourceStream("Common.Lines.StringTable.txt"))
                    using (var reader = new StreamReader(stream, Encoding.UTF8))
                    {
                        string line;
                        while ((line = reader.ReadLine()) != null)
                        {
                            int tab = line.IndexOf('\t');
                            if (tab > 0) loaded[int.Parse(line.Substring(0, tab))] = Unescape(line.Substring(tab + 1));
                        }
                    }
                    table = loaded;
                }
                return table;
            }
        }

        static string Unescape(string text)
        {
            var result = new StringBuilder(text.Length);
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (c == '\\' && i + 1 < text.Length)
                {
                    c = text[++i];
                    if (c == 't') c = '\t';
                    else if (c == 'n') c = '\n';
                    else if (c == 'r') c = '\r';
                }
                result.Append(c);
            }
            return result.ToString();
        }
    }
}
