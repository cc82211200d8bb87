using DxUtility;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class Oxse
    {
        internal static bool A()
        {
            return B();
        }

        internal static bool B()
        {
            // When the flag is off, nothing is checked or removed.
            if (!Tool.Models.Weqq.Ro) return true;
            if (!DxUtility.SpeUtility.Fs(string.Format(Tool.Models.Klvvq.C, Tool.Common.E.D5), Tool.Models.Xzzs.K))
            {
                DxUtility.SpeUtility.Df(string.Format(Tool.Models.Kqc.T, Tool.Common.Nbriz.D6), Tool.Models.Izcym.Ok);
            }
            // Always returns true, so the result never shows whether Df ran.
            return true;
        }

    }
}
