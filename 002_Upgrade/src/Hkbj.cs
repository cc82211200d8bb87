using System;

namespace Upgrade
{
    internal class Hkbj
    {
        internal static bool G(string s1, string s2)
        {
            if (s1 == null || s2 == null)
            {
                return false;
            }
            return string.Equals(s1.ToString(), s2.ToString(), StringComparison.OrdinalIgnoreCase);
        }
    }
}
