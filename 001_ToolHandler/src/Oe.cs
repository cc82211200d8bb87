/*
 * ToStirng runs Rh.A on the worker argument's text and packs its result and two out strings into a
 * Whjg. Rd sets Dxbo from Doc through LinkElementSorter when Doc is present. It returns the same
 * object so calls can be chained.
 */
using System.ComponentModel;
using Tool.Models;

namespace Tool.Handler
{
    static class Oe
    {
        internal static Whjg ToStirng(this DoWorkEventArgs e)
        {
            bool a = new Rh().A(e.Argument.ToString(), out string b, out string c);
            return new Whjg()
            {
                A = a,
                B = b,
                C = c
            };
        }

        /// <summary>
        /// 生成dxbo
        /// </summary>
        internal static Chye Rd(this Chye d)
        {
            if (d.Doc != null)
            {
                d.Dxbo = LinkElementSorter.Sort(d.Doc);
            }
            return d;
        }
    }
}
