/*
 * Handler step whose A always returns true with no other effect.
 */
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    class Panj
    {
        internal static bool A()
        {
            return true;
        }
    }
}
