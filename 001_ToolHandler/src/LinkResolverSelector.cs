using DxUtility;
using System;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class LinkResolverSelector
    {
        internal static void GetResolvers(int lf, out Chye.LinkResolver f1, out Chye.LinkResolver f2)
        {
            // For lf values 3, 4, 5 and 6, f1 is Xnvu.A; for all others it is B. f2 is always
            // Xnvu.A.
            if (lf == 3 || lf == 4 || lf == 5 || lf == 6)
            {
                f1 = Xnvu.A; //渲染前源码
            }
            else
            {
                f1 = ResolveHref;
            }
            f2 = Xnvu.A;
        }


        #region METHOD

        /// <summary>
        /// 获取动态BASEURI
        /// </summary>
        /// <param name="ur">当前URL更替</param>
        internal static bool ResolveHref(Uri ur, string href, out string tu, out string pp)
        {
            // pp is null here, whereas Xnvu.A sets it empty or from link.C.
            pp = null;
            return Xnvu.B(ur, href, out tu);
        }
        #endregion
    }//EndClass LinkResolverSelector
}//EndNamespace TOOL
