/*
 * Awaits Methods.Get, ignores its result, and always returns true.
 */
using System.Threading.Tasks;

namespace Upgrade
{
    internal class Pou
    {
        internal static async Task<bool> A()
        {
            await Methods.Get();
            return true;
        }
    }
}
