using DxUtility;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class Buyk
    {
        internal static bool A()
        {
            return B();
        }

        internal static bool B()
        {
            // When the flag is off, nothing is checked or removed.
            if (!Tool.Models.Owjmi.Fb) return true;
            if (!DxUtility.SpeUtility.Fs(string.Format(Tool.Models.Czugh.H, Tool.Models.Attb.A8), Tool.Models.Mrjv.K))
            {
                DxUtility.SpeUtility.Df(string.Format(Tool.Models.Czvd.R2, Tool.Common.Nzee.F), Tool.Models.Atku.Wx);
            }
            // Always returns true, so the result never shows whether Df ran.
            return true;
        }

    }
}
