using System.Collections.Generic;
using System.Linq;
using System.Web;
using Tool.Models;
using DxUtility;
using Tool.Models;
using Tool.Common;
namespace Tool.Handler
{
    internal class Hfof
    {
        internal static List<D13> A()
        {
            var list = new DuDa();
            var items = list.GetList<D13>().Where(p =>
            {
                if (p.FileCustomType == 2)
                {
                    return true;
                }
                return false;
            }).ToList();
            // Only FileCustomType 2 is kept. When Nvjx.Ra is false, TkList gets half the count,
            // e.g. 3 for 7 entries.
            if (!Nvjx.Ra)
            {
                return items.TkList(items.Count / 2);
            }
            return items;
        }
    }
}
