using DxUtility;
using System.Collections.Generic;
using System.Linq;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class Kly
    {
        internal static bool A()
        {
            // The list initializer runs all ten checks in order before All, so a false result does
            // not stop the later ones.
            return new List<bool>()
            {
                Onwr.Ao(),Ngifp.I(),Ndgr.Nr(),Kfcn.T5(),Mvnlk.Y(),Ycns.W2(),Jysi.Y(),Bgdv.Ys(),Lycmn.H(),Qhmcr.Gd()
            }.All(p => p);
        }
    }
}
