using DxUtility;

namespace Tool.Handler
{
  internal class Tfbbv
  {
    /// <summary>
    /// Returns a new six-element array per call; callers own the copy.
    /// </summary>
    internal int[] V() => new int[6]
    {
      232673,
      404064,
      285649,
      279995,
      257797,
      276145
    };
  }
}
