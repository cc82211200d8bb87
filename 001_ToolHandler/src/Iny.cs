/*
 * Handler step whose A always returns false and does nothing else.
 */
using DxUtility;
using Tool.Models;
using Tool.Common;

namespace Tool.Handler
{
    class Iny
    {
        internal static bool A()
        {
            return false;
        }
    }
}
