using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Tool.Common;

namespace Tool.Handler
{
    internal class WindowedRegexScanner
    {
        internal static List<string> Scan(string txt, string str, Regex reg, Func<string, List<string>> func)
        {
            var listReturn = new List<string>();
            int start = 0;
            int length, lengthR;
            while (true)
            {
                // Each case-insensitive occurrence of str starts a search window.
                length = txt.IndexOf(str, start, StringComparison.OrdinalIgnoreCase);
                if (length == -1) { break; }
                lengthR = 0;
                // The window runs up to and including the next LineEndChar.Value, capped at 8192 characters.
                // For example, str at 100 and LineEndChar.Value at 130 give a window of 31.
                for (; lengthR < 8192; lengthR++)
                {
                    if (lengthR + length >= txt.Length) { break; }
                    if (txt[lengthR + length] == LineEndChar.Value)
                    {
                        lengthR++;
                        break;
                    }
                }
                var match = reg.Match(txt, length, lengthR);
                if (match.Success)
                {
                    var val = RemoveBlockComments(match.Value);
                    var res = func.Invoke(val);
                    listReturn.AddRange(res);
                    // Scanning resumes after the match, or after the window when nothing matched.
                    start = match.Index + match.Value.Length;
                }
                else
                {
                    start = length + lengthR;
                }
            }
            return listReturn;
        }
        internal static string RemoveBlockComments(string s)
        {
            while (true)
            {
                var s1 = s.IndexOf("/*", StringComparison.Ordinal);
                if (s1 == -1) { break; }
                var s2 = s.IndexOf("*/", s1 + 2, StringComparison.Ordinal);
                if (s2 == -1) { break; }
                s = s.Remove(s1, s2 + 2 - s1);
            }
            return s;
        }
    }
}
