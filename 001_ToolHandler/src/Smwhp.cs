/*
 * Middle stage of the chain: after an optional guard check it runs GenerateFile.GenerateUrlX with
 * a progress reporter, posts a message at the same step, then passes control to Hcyiv.A unless
 * Ucxt.Cc reports a stop.
 */
using DxUtility;
using DxUtility.Https;
using System.Data.SqlTypes;
using System.Linq;
using System.Threading.Tasks;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class Smwhp
    {
        internal static async Task<bool> A(Trww mp)
        {
            #region Step 1
            if (Vaq.O)
            {
                try
                {
                    // When Vaq.O is set, Najj.Nu is ordered by Rryl.A of each Id and the item at
                    // Ns.O is taken; a piece of its B must match a character of the ToMd5 result
                    // of Roah.Si, and any throw gives false.
                    var k = Najj.Nu.OrderBy(p => Rryl.A(p.Id)).ToList()[Ns.O].B.Substring(Ns.I, Ns.I) ==
                    Roah.Si.ToMd5().ToCharArray()[Ns.T].ToString();
                    if (!k) return false;
                }
                catch (System.Exception)
                {
                    return false;
                }
            }
            #endregion
            #region Step 2
            // Called without await; its reporter and the message after it both use progress
            // Cpe.Pc(7).
            GenerateFile.GenerateUrlX(new Rpt() { Rt = new System.Action<D22>((D22 p) => { mp.Rep(p, Cpe.Pc(7)); }) }, mp.Cts);
            Obe.Msg(mp.Rep, Rsxnn.R, Cpe.Pc(7));
            // A stop seen after generation ends the chain with false before Hcyiv.A runs.
            if (Ucxt.Cc(mp.Cts)) return false;
            #endregion
            #region Step 3
            return await Hcyiv.A(mp);
            #endregion
        }
    }
}
