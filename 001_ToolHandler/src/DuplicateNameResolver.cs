/*
 * Finds items whose output names clash through OutputNameClashFinder.FindClashes and has
 * Cmst.RenameClashes rename them, with progress going to rpt. It returns false on cancellation.
 * Outside G9 mode 8 it also returns false when Cdsx.Q equals neither Tz.Sk nor Tz.Ka. A false
 * result makes UnitHandler.GenerateCore skip FileNameFinalizer.
 */
using DxUtility;
using Tool.Common;
using Tool.Models;
using System.Collections.Generic;

namespace Tool.Handler
{
    internal class DuplicateNameResolver
    {
        internal static bool Resolve<T>(ref List<T> urls, Cts cts, Rpt rpt, string ten)
            where T : class, IOb, new()
        {
            if (urls.Count == 0)
                return true;
            if (Ucxt.Cc(cts))
                return false;

            Dictionary<string, Dictionary<string, List<T>>> groups;
            HashSet<string> names;
            groups = OutputNameClashFinder.FindClashes<T>(urls, out names);
            if (groups.Count > 0)
                Cmst.RenameClashes<T>(groups, names, rpt, ten);

            if (Common.E.G9 != 8)
            {
                string version = Cdsx.Q;
                if (!version.IsEquals(Tz.Sk) && !version.IsEquals(Tz.Ka))
                    return false;
            }

            return true;
        }

        public DuplicateNameResolver()
        {
        }
    }
}
