using DxRestSharp;
using HtmlAgilityPack;
using HtmlAgilityPack.CssSelectors.NetCore;
using RestSharp;

namespace Tool.Handler
{
  internal class Qyzi
  {
    /// <summary>
    /// Static string slot that starts null and is shared by all callers.
    /// </summary>
    internal static string Mc
    {
      get;
      set;
    }
  }
}
