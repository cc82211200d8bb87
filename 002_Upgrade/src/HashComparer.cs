/*
 * Compares two hash strings ignoring case, so upper- and lower-case hex match. A null on either
 * side always gives false.
 */
using System;

namespace Upgrade
{
    internal class HashComparer
    {
        internal static bool AreEqual(string s1, string s2)
        {
            if (s1 == null || s2 == null)
            {
                return false;
            }
            return string.Equals(s1, s2, StringComparison.OrdinalIgnoreCase);
        }
    }
}
