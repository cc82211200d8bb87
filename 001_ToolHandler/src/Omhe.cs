/*
 * Turns a string into a Pvzu by passing it to Khxk.A<Pvzu>.
 */
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class Omhe
    {
        internal static Pvzu A(string s) => Khxk.A<Pvzu>(s);
    }
}
