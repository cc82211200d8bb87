/*
 * Copies Aqt.Hv into Zpjj.Oj and may replace Boq.I with a number taken from Bvbt.O.
 */
using Tool.Common;
using Tool.Models;
using DxUtility;

namespace Tool.Handler
{
    class Ufiq
    {
        internal static bool A()
        {
            Models.Zpjj.Oj = Models.Aqt.Hv;

            string[] cs = Models.Bvbt.O;

            // A null array, or one with no entry at index Ns.O, gives 0L.
            var id = cs != null && cs.Length > Tool.Common.Ns.O ? cs[Tool.Common.Ns.O].ToLong() : 0L;

            // Boq.I is overwritten only when the value is above Goxqy.Zt; otherwise its old value
            // stays.
            if (cs != null && cs.Length > Tool.Common.Ns.O && id > Tool.Models.Goxqy.Zt)
            {
                Models.Boq.I = id;
            }

            return true;
        }
    }
}
