using DxUtility;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    /// <summary>
    /// JS RegexHandler
    /// </summary>
    internal class Frf
    {
        private static System.Text.RegularExpressions.Regex SplitRegex { get; set; }
        private static System.Text.RegularExpressions.Regex CodeRegex { get; set; }

        #region REGEX

        #region 1.Common
        /// <summary>
        /// 匹配JS页面内容的正则表达式，用以切分JS File Name
        /// </summary>
        internal static System.Text.RegularExpressions.Regex GetSplitRegex()
        {
            // The pattern is built once and reused, as in RawCssBackgroundScanner.
            if (SplitRegex != null) { return SplitRegex; }
            SplitRegex = new System.Text.RegularExpressions.Regex(ScriptAddressPatterns.ScriptFileStatement, Co.Sic);
            return SplitRegex;
        }
        #endregion
        #region 2.词法解析
        /// <summary>
        /// 词法解析JS代码的正则表达式,此操作可以获得JS基础的共建组件和加载组件
        /// </summary>
        internal static System.Text.RegularExpressions.Regex GetCodeRegex()
        {
            if (CodeRegex != null) { return CodeRegex; }
            CodeRegex = new System.Text.RegularExpressions.Regex(ScriptAddressPatterns.QuotedScriptFileName, Co.Sic);
            return CodeRegex;
        }
        #endregion

        #endregion
        /// <summary>
        /// Unlike RawCssBackgroundScanner.Scan, this returns the WindowedRegexScanner.Scan result with no further filtering. Gfln is passed
        /// in as the per-piece handler.
        /// </summary>
        internal static List<string> Gfl(string s)
        {
            if (s.IsWhiteSpace()) { return new List<string>(); }
            //step 1. 切分JS File 
            string ss = ScriptStatementSeparator.Value;
            return WindowedRegexScanner.Scan(s, ss, GetSplitRegex(), ScanPiece);
        }
        internal static List<string> ScanPiece(string s)
        {
            List<string> ls = new List<string>();
            // A null piece yields an empty list.
            if (s == null) { return ls; }
            var matches = GetCodeRegex().Matches(s);
            if (matches.Count == 0) { return ls; }
            string t = null;
            foreach (Match match in matches)
            {
                // Only values that Crq accepts and writes into t are kept.
                if (match.Value.TryUnquote(ref t)) { ls.Add(t); }
            }
            return ls;
        }
    }//EndClass Frf
}//EndNamespace
