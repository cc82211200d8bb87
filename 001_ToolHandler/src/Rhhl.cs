using DxRestSharp;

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
