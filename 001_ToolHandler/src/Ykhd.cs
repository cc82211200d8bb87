using System.Collections.Generic;
using System.Linq;
using System.Web;
using Tool.Models;
using DxUtility;
using Tool.Models;
using Tool.Common;
namespace Tool.Handler
{
    internal class Ykhd
    {
        internal static List<D11> A()
        {
            var list = new DuDa();
            var items = list.GetList<D11>().Where(p => Ufyr.Ict(p)).ToList();
            // When Njgq.C is false, TkList gets half the count with integer division, e.g. 2 for 5
            // entries.
            if (!Njgq.C)
            {
                return items.TkList(items.Count / 2);
            }
            return items;
        }
    }
}
