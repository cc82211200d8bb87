/*
 * Checks the shape of an input string locally and, only if it passes, asks Xjnw.A for a verdict,
 * returning a message and a token through out parameters.
 */
using System.Text.RegularExpressions;
using Tool.Common;
using Tool.Models;


namespace Tool.Handler
{
    internal class Rh
    {
        /// <summary>
        /// The regex is built once per type from Ui.A2, whereas Start calls Ui.A1 on every access.
        /// </summary>
        static Regex Reg = new Regex(Ui.A2());
        static string Start => Ui.A1();

        internal bool A(string a, out string mg, out string tk)
        {
            #region Init
            mg = null;
            tk = null;
            #endregion
            /*
             * Step 1
             */
            if (string.IsNullOrWhiteSpace(a)) return false;
            var r = Uis.A1();
            // r comes from Uis.A1: the input must be at least r[Ns.U] long and end with Start
            // before a piece is cut at r[Ns.E] with length r[Ns.R].
            if (a.Length < r[Ns.U] || !a.EndsWith(Start)) return false;
            var k = a.Substring(r[Ns.E], r[Ns.R]);
            if (!Reg.IsMatch(k)) return false;
            /*
             * Step 2
             */
            var b = Xjnw.A(a);
            // A null result from Xjnw.A makes Gajl.Ki the message and leaves tk null.
            if (b == null)
            {
                mg = Gajl.Ki;
                return false;
            }
            mg = b.B;
            tk = b.C;
            return b.A;
        }
    }
}
