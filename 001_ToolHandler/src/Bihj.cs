using HtmlAgilityPack;
using RestSharp;

namespace Tool.Handler
{
  internal class Bihj
  {
    /// <summary>
    /// Static string slot that starts null and is shared across the process.
    /// </summary>
    internal static string Hq
    {
      get;
      set;
    }
  }
}
