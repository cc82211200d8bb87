/*
 * Runs one stage of a chained pipeline: an optional guard check, a progress message, the download
 * of mp.Us through Ydw.Dl, then a hand-off to Smwhp.A.
 */
using DxUtility;
using System.Linq;
using System.Threading.Tasks;
using Tool.Common;
using Tool.Models;


namespace Tool.Handler
{
    internal class Dhvs
    {
        internal static async Task<bool> A(Trww mp)
        {
            #region Step 1
            if (Tmb.Yg)
            {
                try
                {
                    // When Tmb.Yg is set, the last element of Vdwy.Ld[Ns.P] must equal Bk.Nv as a
                    // string, and any exception here, such as an empty sequence, also gives false.
                    if (Vdwy.Ld[Ns.P].Last().ToString() != Bk.Nv) return false;
                }
                catch (System.Exception)
                {
                    return false;
                }
            }
            #endregion

            #region Step 2
            Obe.Msg(mp.Rep, Tn.Uu, Cpe.Pc(0));
            var f = await Ydw.Dl(mp.Us, mp);
            // Gpir.Act runs whether or not the download succeeded, and only after it does a failed
            // download end the chain.
            Gpir.Act();
            if (!f) return false;
            #endregion

            #region Step 3
            // Checked again after the download so Smwhp.A is skipped once Ucxt.Cc is true.
            if(Ucxt.Cc(mp.Cts)) return false;
            return await Smwhp.A(mp);
            #endregion
        }
    }
}
