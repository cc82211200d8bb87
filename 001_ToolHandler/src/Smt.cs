/*
 * Handler step whose A always returns true with no other effect.
 */
using Tool.Common;

namespace Tool.Handler
{
    class Smt
    {
        internal static bool A()
        {
            return true;
        }
    }
}
