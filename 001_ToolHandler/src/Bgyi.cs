using DxUtility;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class Bgyi
    {
        internal static int V
        {
            // Read afresh on every access and passed straight to Cdzl.Jk.
            get { return Kdcqn.Hs; }
        }

        internal static bool A()
        {
            // Returns whatever Cdzl.Jk decides for V, with no extra logic.
            return Cdzl.Jk(V);
        }
    }
}
