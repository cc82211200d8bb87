using System.Collections.Generic;
using System.Web;
using Tool.Models;
using DxUtility;

using Tool.Models;
using DxUtility;
using Tool.Common;
namespace Tool.Handler
{
    internal class Mssp
    {
        internal static List<D15> A()
        {
            var list = new DuDa();
            // Every D15 entry is returned with no filtering.
            var items = list.GetList<D15>();
            return items;
        }
    }
}
