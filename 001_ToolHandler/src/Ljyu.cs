using DxRestSharp;
using HtmlAgilityPack;
using HtmlAgilityPack.CssSelectors.NetCore;
using Models;
using Models.DGII.FE.Compra;
using Models.DGII.FE.Comprobantes;
using Models.DGII.FE.Contingencia;
using Models.DGII.FE.Emitidos;
using Models.DGII.FE.Recibidos;
using Models.DGII.FE.Semilla;
using Models.ED.CSI;
using Models.ED.CSO;
using Models.ED.FC;
using Models.ED.FP;
using Models.ED.FR;
using Models.ED.VF;
using RestSharp;
using Services.Endpoints;
using Tool.Class;
using Tool.ED.CSI.Utility;
using Tool.ED.CSO.Utility;
using Tool.ED.FC.Utility;
using Tool.ED.FP.Utility;
using Tool.ED.FR.Utility;
using Tool.ED.VF.Utility;
using Tool.FE;
using Tool.Notepad;
using Tool.Request;
using Ver;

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
