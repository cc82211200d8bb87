/*
 * Extension helpers: T maps each int p to the char (p - a) / b using integer division, and ToInt
 * returns 0 when parsing fails.
 */
using System.Linq;

namespace Upgrade
{
    internal static class Zhum
    {
        internal static string T(this int[] its, int a, int b)
        {
            return string.Join("", its.Select(p => (char)((p - a) / b)));
        }

        internal static int ToInt(this string a)
        {
            if (!int.TryParse(a, out int result))
            {
                return 0;
            }
            return result;
        }
    }
}
