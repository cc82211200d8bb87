using DxRestSharp;
using DxUtility;
using HtmlAgilityPack;
using HtmlAgilityPack.CssSelectors.NetCore;
using Models;
using Models.ED.CSI;
using Models.ED.CSO;
using Models.PortalFC;
using RestSharp;
using Services.Endpoints;
using Tool.ED.CSI.Utility;
using Tool.ED.CSO.Utility;
using Tool.FE;
using Tool.Personal;
using Tool.Request;
using Ver;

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
