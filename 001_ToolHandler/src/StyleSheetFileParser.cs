/*
 * Parses CSS text from a D9 into an ExCSS sheet and passes that sheet, with the object's identity
 * and source, to DataModelObjectHandler, while always returning the raw text. Before parsing, the
 * text is cleaned by removing regex matches and trimming quote and padding characters from the
 * ends. Parse errors are caught and turned into an empty sheet with a false result.
 */
using System;
using System.Text.RegularExpressions;
using DxUtility;
using ExCSS;
using Tool.Common;
using Tool.Models;
using StyleSheet = ExCSS.StyleSheet;


namespace Tool.Handler
{
    internal class StyleSheetFileParser
    {
        /// <summary>
        /// data stays null when the text is blank or fails to parse, yet the raw css is still
        /// returned, so callers must check data rather than the return value.
        /// </summary>
        internal static string Parse(D9 obj, out D1 data)
        {
            data = null;
            string css = obj.Rst();
            if (css.IsWhiteSpace()) return css;
            if (!css.TryParseStyleSheet(out StyleSheet model)) return css;
            data = new D1();
            // LinkFrom 20 marks the sheet as DocumentSource.U; any other value gives DocumentSource.D.
            DataModelObjectHandler.Parse(model, new StyleSheetToParse
            {
                Guid = obj.Guid,
                Url = obj.ObjectUrl,
                Uri = obj.ObjectUrl.ToUr(),
                Css = css,
                Source = obj.LinkFrom == 20
                    ? DocumentSource.U
                    : DocumentSource.D
            }, ref data, AnalysisOptions.StyleSheetCssKinds);
            return css;
        }
    }
    internal static class CssTextParser
    {
        internal static string CleanCss(string s)
        {
            // Only the ends are trimmed; the listed characters inside the text are kept once the
            // Rc matches are removed.
            return Rc.Replace(s, "").Trim(Osn.Tx, TabTrimChar.Value, DoubleQuoteChar.Value, CssValueQuote.Value);
        }

        private static readonly Regex Rc = new Regex(Zz.Uj, Co.Sic);

        internal static bool TryParseStyleSheet(this string css, out StyleSheet sheet)
        {
            // Blank input counts as success with an empty sheet, though Parse returns before
            // reaching this call for whitespace-only text.
            if (string.IsNullOrWhiteSpace(css))
            {
                sheet = new StyleSheet();
                return true;
            }

            Parser parser = new Parser();
            try
            {
                string ns = CleanCss(css);
                StyleSheet ss = parser.Parse(ns);
                sheet = ss;
                return true;
            }
            catch (Exception e)
            {
                // A failed parse yields an empty sheet rather than null, so sheet is always usable
                // even when false is returned.
                sheet = new StyleSheet();
                return false;
            }
        }
    }
}
