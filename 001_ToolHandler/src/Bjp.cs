using DxUtility;
using DxUtility.Randoms;
using System;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class Bjp
    {
        internal static bool A(out Func<bool> fn)
        {
            long diff = Tool.Models.Xemzd.Jx - Tool.Common.Udp.A.ToLong();
            if (diff > 0L)
            {
                // 8.64e11 is the number of DateTime ticks in a day, so if both values are ticks, v
                // counts whole days, truncated.
                int v = (int)(diff / 8.64e+11);
                if (v > 0)
                {
                    // Example: a difference of 2.5 days gives v = 2 and per = 52.
                    int per = 50 + v;
                    fn = () =>
                    {
                        return RandomHelper.New(100) <= per;
                    };
                    return true;
                }
            }
            // With no positive whole-day difference, the caller gets false and a null fn.
            fn = null;
            return false;
        }
    }
}
