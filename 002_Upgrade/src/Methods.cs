/*
 * Completes after a 10 ms delay and always returns true.
 */
using System.Threading.Tasks;

namespace Upgrade
{
    internal class Methods
    {
        internal static async Task<bool> Get()
        {
            await Task.Delay(10);
            return true;
        }
    }
}
