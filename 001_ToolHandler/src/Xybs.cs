using DxRestSharp;
using DxUtility;
using HtmlAgilityPack;
using HtmlAgilityPack.CssSelectors.NetCore;
using Models;
using RestSharp;
using Tool.Request;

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
