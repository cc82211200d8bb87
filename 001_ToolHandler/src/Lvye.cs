/*
 * Handler step whose A always returns true with no other effect.
 */
using Tool.Common;


namespace Tool.Handler
{
    class Lvye
    {
        internal static bool A()
        {
            return true;
        }
    }
}
