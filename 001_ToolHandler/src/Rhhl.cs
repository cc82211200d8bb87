using DxRestSharp;
using Models;
using Models.ED.FP;

namespace Tool.Handler
{
  internal class Rhhl
  {
    /// <summary>
    /// Process-wide static slot that starts null and is shared by every reader.
    /// </summary>
    internal static string Mq
    {
      get;
      set;
    }
  }
}
