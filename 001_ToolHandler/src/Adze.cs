using DxUtility;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class Adze
    {
        static int? _A { get; set; }
        internal static int A()
        {
            // The first result is kept for the rest of the process, so later changes to Izpt.Uh
            // are not seen.
            if (_A.HasValue) return _A.Value;
            _A = Izpt.Uh();
            return _A.Value;
        }
    }
}
