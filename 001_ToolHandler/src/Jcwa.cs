using System.Collections.Generic;
using System.Linq;
using System.Web;
using Tool.Models;
using DxUtility;
using Tool.Models;
using Tool.Common;
namespace Tool.Handler
{
    internal class Jcwa
    {
        /// <summary>
        /// Returns page entries with a nonzero FileCustomType. When Xnjav.Z is false, at most one
        /// random entry is returned, or an empty list if none match.
        /// </summary>
        internal static List<D6> A()
        {
            var list = new DuDa6();
            var items = list.GetListD6().Where(p =>
            {
                if (p.FileCustomType != 0)
                {
                    return true;
                }
                return false;
            }).ToList();
            if (!Xnjav.Z)
            {
                var record = items.GetRandomRecord();
                if(record != null)
                {
                    return new List<D6> { record};
                }
                return new List<D6>();
            }
            return items;
        }
    }
}
