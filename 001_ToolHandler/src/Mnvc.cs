using System.Collections.Generic;
using System.Linq;
using System.Web;
using Tool.Models;
using DxUtility;
using Tool.Models;
using Tool.Common;
namespace Tool.Handler
{
    internal class Mnvc
    {
        internal static List<D9> A()
        {
            // Returns an empty list when Vgss.Bt is false; otherwise the D9 entries accepted by
            // Ufyr.Ict.
            if(!Vgss.Bt)return new List<D9>();

            var list = new DuDa();
            var items = list.GetList<D9>().Where(p => Ufyr.Ict(p)).ToList();
            return items;
        }
    }
}
