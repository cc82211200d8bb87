/*
 * Reads every D20 record through DuDa and returns only those that pass the type and link-source
 * filter, as a list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Tool.Models;
using DxUtility;
using Tool.Models;
using DxUtility;
using Tool.Common;
namespace Tool.Handler
{
    internal class OtherFileRecordLoader
    {
        internal static List<D20> LoadOtherFiles()
        {
            var list = new DuDa();
            var items = list.GetList<D20>().Where(p =>
            {
                // Drops type 1 entries and LinkFrom 4 entries unless their type is 3. Everything
                // else is kept.
                if (p.FileCustomType == 1 || (p.LinkFrom == 4 && p.FileCustomType != 3))
                {
                    // For example, FileCustomType 2 with LinkFrom 4 is dropped, while
                    // FileCustomType 3 with LinkFrom 4 is kept.
                    return false;
                }
                return true;
            }).ToList();
            // When no record passes, the result is an empty list, not null.
            return items;
        }
    }
}
