using DxUtility;
using Tool.Common;
using Tool.Models;
namespace Tool.Handler
{
    internal class Rgmkz
    {
        static bool? _A { get; set; }
        internal static int A()
        {
            // Only the first call reaches B; every later call returns 1 without running it.
            if (_A.HasValue)
            {
                return 1;
            }
            _A = true;
            return B();
        }

        /// <summary>
        /// Calling B directly skips the one-shot guard in A.
        /// </summary>
        internal static int B()
        {
            return Idmrh.A();
        }
    }
}
