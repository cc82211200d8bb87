/*
 * Handler step whose A always returns true with no other effect.
 */
using Tool.Common;


namespace Tool.Handler
{
    class Zlyu
    {
        internal static bool A()
        {
            return true;
        }
    }
}
