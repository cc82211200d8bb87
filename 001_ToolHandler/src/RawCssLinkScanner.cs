using DxUtility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    /// <summary>
    /// Pieces produced with the R1 pattern are routed to one of two regexes, depending on how each
    /// piece starts.
    /// </summary>
    internal class RawCssLinkScanner
    {
        private static System.Text.RegularExpressions.Regex SplitRegex { get; set; }
        private static System.Text.RegularExpressions.Regex GetSplitRegex()
        {
            if (SplitRegex != null) { return SplitRegex; }
            // Each pattern is built on first use and cached in its own static property.
            SplitRegex = new System.Text.RegularExpressions.Regex(ScriptAddressPatterns.StatementToEnd, Co.Sic);
            return SplitRegex;
        }

        private static System.Text.RegularExpressions.Regex UrlRegex { get; set; }
        /// <summary>
        /// URL正则
        /// </summary>
        internal static System.Text.RegularExpressions.Regex GetUrlRegex()
        {
            if (UrlRegex != null) { return UrlRegex; }
            UrlRegex = new System.Text.RegularExpressions.Regex(AbsoluteUrlPattern.Value, Co.Sic);
            return UrlRegex;
        }

        private static System.Text.RegularExpressions.Regex NonUrlRegex { get; set; }
        /// <summary>
        /// URL正则
        /// </summary>
        private static System.Text.RegularExpressions.Regex GetNonUrlRegex()
        {
            if (NonUrlRegex != null) { return NonUrlRegex; }
            // ScriptAddressPatterns.DoubleQuotedFilePath and ScriptAddressPatterns.SingleQuotedFilePath are joined with RegexAlternationSeparator.Value into one alternation for the non-URL pass.
            var t = new List<string>() { ScriptAddressPatterns.DoubleQuotedFilePath, ScriptAddressPatterns.SingleQuotedFilePath };
            NonUrlRegex = new System.Text.RegularExpressions.Regex(string.Join(RegexAlternationSeparator.Value, t), Co.Sic);
            return NonUrlRegex;
        }

        internal static List<string> Scan(string s)
        {
            // Whitespace-only input returns an empty list without splitting.
            if (s.IsWhiteSpace()) { return new List<string>(); }
            string ss = AddressSearchStart.Value;
            return WindowedRegexScanner.Scan(s, ss, GetSplitRegex(), ScanPiece);
        }

        /// <summary>
        /// 1.获取URL;2.获取非URL;最终返回List匹配结果
        /// </summary>
        private static List<string> ScanPiece(string s)
        {
            if (s == null) { return new List<string>(); }
            // The trim is used only for the prefix test, and the untrimmed piece is matched.
            // Pieces starting with AbsoluteUrlPrefix.Value go to Guu and the R2A pattern; all others go to Gsu and
            // the R2B pattern.
            if(!s.Trim().IsStartsWith(AbsoluteUrlPrefix.Value)) { return MatchNonUrls(s); }
            return  MatchUrls(s);
        }

        private static List<string> MatchUrls(string s)
        {
            List<string> ls = new List<string>();
            var matches = GetUrlRegex().Matches(s);
            if (matches.Count == 0) { return ls; }
            string t = null;
            foreach (Match match in matches)
            {
                // Crq decides what is kept. Rejected matches leave no entry.
                if (match.Value.TryUnquote(ref t)) { ls.Add(t); }
            }
            return ls;
        }

        private static List<string> MatchNonUrls(string s)
        { 
            List<string> ls = new List<string>();
            var matches = GetNonUrlRegex().Matches(s);
            if (matches.Count == 0) { return ls; }
            string t = null;
            foreach (Match match in matches)
            {
                if (match.Value.TryUnquote(ref t)) { ls.Add(t); }
            }
            return ls;
        }
    }//EnClass RawCssLinkScanner
}//EndNamespace
