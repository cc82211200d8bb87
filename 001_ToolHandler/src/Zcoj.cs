using DxRestSharp;
using DxUtility;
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
using System.Dynamic;
using Tool.Class;
using Tool.FE;
using Tool.Personal;
using Tool.Request;

namespace Tool.Handler
{
  internal class Zcoj
  {
    /// <summary>
    /// Process-wide static string that starts null; any assignment replaces the value every other
    /// reader sees.
    /// </summary>
    internal static string St
    {
      get;
      set;
    }
  }
}
