using DxRestSharp;
using DxUtility;
using RestSharp;
using System.Dynamic;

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
