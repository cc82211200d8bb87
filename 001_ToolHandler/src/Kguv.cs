using DxRestSharp;
using DxUtility;
using HtmlAgilityPack;
using HtmlAgilityPack.CssSelectors.NetCore;
using Models;
using Models.Endpoint.DGII_FE_Emision;
using Models.PortalFC;
using RestSharp;
using Services.Endpoints;
using System.Windows.Forms;
using Tool.Personal;
using Ver;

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
