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
            Nufn.A(mp);
            Axzl.I(mp);
            Qine.A(mp);
            // Stops before Dhvs.A when the three preparation steps leave no URLs.
            if (mp.Us.Count==0) return false;
            return await Dhvs.A(mp);
        }
    }
}
