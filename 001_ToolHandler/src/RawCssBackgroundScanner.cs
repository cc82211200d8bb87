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
    /// JS Link Regex
    /// </summary>
    internal class RawCssBackgroundScanner
    {
        /// <summary>
        /// 匹配JS正则
        /// </summary>
        private static System.Text.RegularExpressions.Regex LinkRegex { get; set; }
        private static System.Text.RegularExpressions.Regex CodeRegex { get; set; }
        internal static System.Text.RegularExpressions.Regex GetLinkRegex()
        {
            // The pattern is built on the first call and kept in a static property, so later calls
            // reuse the same Regex instance.
            if (LinkRegex != null) { return LinkRegex; }
            // The six alternatives are joined with RegexAlternationSeparator.Value into a single pattern, and Co.Sic
            // supplies the options.
            LinkRegex = new System.Text.RegularExpressions.Regex(new List<string>() { ScriptAddressPatterns.ScriptSrcAssignment, ScriptAddressPatterns.DynamicImportCall, ScriptAddressPatterns.RequireCall, ScriptAddressPatterns.ImportScriptsCall, ScriptAddressPatterns.LoadScriptCall, ScriptAddressPatterns.GetScriptCall }.ToStr(RegexAlternationSeparator.Value), Co.Sic);
            return LinkRegex;
        }
        // 匹配JS Code
        internal static System.Text.RegularExpressions.Regex GetCodeRegex()
        {
            if (CodeRegex != null) { return CodeRegex; }
            CodeRegex = new System.Text.RegularExpressions.Regex(new List<string>() { ScriptAddressPatterns.DoubleQuotedString, ScriptAddressPatterns.SingleQuotedString, ScriptAddressPatterns.TemplateString }.ToStr(RegexAlternationSeparator.Value), Co.Sic);
            return CodeRegex;
        }

        /// <summary>
        /// GetBuildLinks 提供匹配SCRIPT SRC的Link
        /// </summary>
        internal static List<string> Scan(string s)
        {
            // Whitespace-only input returns an empty list without running either regex.
            if (s.IsWhiteSpace()) { return new List<string>(); }
            //step 1. cleaning useless text and strings 清理无用字符串，此步主要是能提高匹配的精确度，清理掉明显不是URL的字符串
            string ss = new System.Text.RegularExpressions.Regex(ScriptCommentPattern.Value, Co.Sic).Replace(s, string.Empty);
            //step 2.split
            //step 3.get valid js link
            return WindowedRegexScanner.Scan(ss, ScriptSrcMarker.Value, GetLinkRegex(), ScanPiece).Where(p => p.Efd()).ToList();
        }

        /// <summary>
        /// GetBuildLinksNext
        /// </summary>
        internal static List<string> ScanPiece(string s)
        {
            List<string> ls = new List<string>();
            // A null piece gives an empty list rather than an exception from Matches.
            if (s == null) { return ls; }
            var matches = RawCssBackgroundScanner.GetCodeRegex().Matches(s);
            if (matches.Count == 0) { return ls; }
            string t = null;
            foreach (Match match in matches)
            {
                // Crq writes into t only when it returns true, so only matches it accepts are
                // added. t is reused across iterations.
                if (match.Value.TryUnquote(ref t)) { ls.Add(t); }
            }
            return ls;
        }
    }//end class RawCssBackgroundScanner
}//end namespace 
