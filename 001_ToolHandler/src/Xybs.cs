using DxRestSharp;
using DxUtility;
using HtmlAgilityPack;
using HtmlAgilityPack.CssSelectors.NetCore;
using RestSharp;

namespace Tool.Handler
{
  internal class Xybs
  {
    /// <summary>
    /// Static string slot shared across the process; it starts null until assigned.
    /// </summary>
    internal static string A
    {
      get;
      set;
    }
  }
}
