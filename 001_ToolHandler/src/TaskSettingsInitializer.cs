/*
 * Reads the site settings once from Ind.C and passes them to each task setup step. Onji.Fc runs
 * last without them, and the method always returns true.
 */
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    class TaskSettingsInitializer
    {
        internal static bool InitializeAll()
        {
            var md = Ind.C;

            Gdiip.C(md);
            Wvla.B(md);
            Oubo.A(md);

            Ssux.N(md);
            Ccadc.Y(md);
            Xhgw.Nr(md);
            Bbtr.E(md);
            Pnkf.Zb(md);

            Onji.Fc();
            return true;
        }
    }
}
