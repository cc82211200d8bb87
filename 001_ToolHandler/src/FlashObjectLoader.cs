using System.Collections.Generic;
using System.Web;
using Tool.Models;
using DxUtility;

using Tool.Models;
using DxUtility;
using Tool.Common;
namespace Tool.Handler
{
    internal class FlashObjectLoader
    {
        internal static List<D15> LoadAll()
        {
            var list = new DuDa();
            // Every D15 entry is returned with no filtering.
            return list.GetList<D15>();
        }
    }
}
