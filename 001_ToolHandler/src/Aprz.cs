using DxUtility;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class Aprz
    {
        internal static int V
        {
            // Read afresh on every access and passed on to Icmv.I.
            get { return Qyky.F9; }
        }

        internal static bool A()
        {
            // Returns whatever Icmv.I decides for V, with no extra logic.
            return Icmv.I(V);
        }
    }
}
