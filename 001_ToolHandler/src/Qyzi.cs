using DxRestSharp;
using HtmlAgilityPack;
using HtmlAgilityPack.CssSelectors.NetCore;
using Models;
using Models.DGII.FE.Autorizados;
using Models.ED.FP;
using RestSharp;
using Ver;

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
