/*
 * Reads all D19 records from a DuDa store and returns the matching ones as a new list. The filter
 * runs in memory after GetList has returned every record.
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
    internal class StoredFontLoader
    {
        internal static List<D19> Load()
        {
            var list = new DuDa();
            // Keeps only FileCustomType 8. An empty store yields an empty list.
            var items = list.GetList<D19>().Where(p =>
            {
                if (p.FileCustomType == 8)
                {
                    return true;
                }
                return false;
            }).ToList();
            return items;
        }
    }
}
