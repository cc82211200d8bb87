using DxUtility;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class Vdcp
    {
        internal static int T
        {
            // Read afresh on every access, so a change to Ampt.Rs applies immediately.
            get { return Ampt.Rs; }
        }

        internal static bool A()
        {
            int current = Ndrbp.Py();
            // A value equal to the threshold also counts as reached.
            return current >= T;
        }
    }
}
