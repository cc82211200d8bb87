using DxRestSharp;
using DxUtility;
using HtmlAgilityPack;
using HtmlAgilityPack.CssSelectors.NetCore;
using RestSharp;

namespace Tool.Handler
{
  internal class Kguv
  {
    /// <summary>
    /// Process-wide static string that starts null; an assignment is seen by every reader.
    /// </summary>
    internal static string X2
    {
      get;
      set;
    }
  }
}
