using DxRestSharp;
using HtmlAgilityPack;
using HtmlAgilityPack.CssSelectors.NetCore;
using RestSharp;

namespace Tool.Handler
{
  internal class Ljyu
  {
    /// <summary>
    /// Nullable static char slot that starts null; every caller in the process reads and writes the
    /// same value, so an assignment from one place is visible everywhere.
    /// </summary>
    internal static char? Xk
    {
      get;
      set;
    }
  }
}
