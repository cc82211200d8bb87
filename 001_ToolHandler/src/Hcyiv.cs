/*
 * Final stage of the chain reached from Smwhp.A: an optional guard check, then Crh.A with a
 * reporter, then two fixed messages around a notification.
 */
using DxUtility;
using DxUtility.Https;
using System;
using System.Threading.Tasks;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class Hcyiv
    {
        internal static async Task<bool> A(Trww mp)
        {
            #region Step 1
            if (Zkbv.R4)
            {
                try
                {
                    // When Zkbv.R4 is set, the substring of Yoig.T[Ns.T + Ns.E] at Ns.I must equal
                    // one character of the ToMd5 result of Lzur.F, and a missing entry or bad
                    // index throws and gives false.
                    if (Yoig.T[Ns.T + Ns.E].Substring(Ns.I, Ns.I) !=
                    Lzur.F.ToMd5().ToCharArray()[Ns.T + Ns.E + Ns.T].ToString()) return false;
                }
                catch (System.Exception)
                {
                    return false;
                }
            }
            #endregion
            #region Step 3
            // Rt reports at Cpe.Pc(8), while Rp builds a reporter for any progress value passed
            // in, so Crh.A can pick its own step.
            var ms = new Rpt()
            {
                Rt = new System.Action<D22>((D22 p) => { mp.Rep(p, Cpe.Pc(8)); }),
                Rp = new System.Func<int, System.Action<D22>>((int p) => new System.Action<D22>((D22 k) => mp.Rep(k, p))),
            };

            await Crh.A(ms, mp);

            Obe.Msg(ms, Cisy.S);
            Mts.NtfNone?.Invoke(5000, Ro.Jl, Ro.Jh);
            Obe.Msg(ms, Xbni.Q);
            #endregion
            // No result of Crh.A is read, so past the guard check the method always returns true.
            return true;
        }
    }
}
