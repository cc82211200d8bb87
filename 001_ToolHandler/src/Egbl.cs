using DxUtility;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class Egbl
    {
        internal static int T
        {
            // Read afresh on every access, so a change to Xeaj.P1 applies immediately.
            get { return Xeaj.P1; }
        }

        internal static bool A()
        {
            int current = Ksua.C();
            // A value equal to the threshold also counts as reached.
            return current >= T;
        }
    }
}
