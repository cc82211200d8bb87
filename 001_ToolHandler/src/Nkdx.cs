using DxUtility;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class Nkdx
    {
        static int ? _A { get; set; }
        internal static int A()
        {
            // The first result is kept for the rest of the process, so later changes to Lpo.Sz are
            // not seen.
            if (_A.HasValue) return _A.Value;
            _A = Lpo.Sz();
            return _A.Value;
        }
    }
}
