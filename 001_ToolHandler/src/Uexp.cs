using System;
using System.Threading.Tasks;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class Uexp
    {
        internal static async Task<bool> A(Trww mp)
        {
            if(Ucxt.Cc(mp.Cts)) return false;
            Ytlx.Ba(mp);
            Axzl.I(mp);
            Usfnh.R1(mp);
            // Stops before Hd when the three preparation steps leave no URLs.
            if (mp.Us.Count==0) return false;
            return await Sbqq.Hd(mp);
        }
    }
}
