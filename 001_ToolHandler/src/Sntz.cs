using DxUtility;

namespace Tool.Handler
{
  internal class Sntz
  {
    /// <summary>
    /// Returns a new ten-element array each time it is called.
    /// </summary>
    internal int[] Fy() => new int[10]
    {
      2265,
      2370,
      2160,
      2181,
      2580,
      1026,
      2244,
      2496,
      2349,
      2328
    };
  }
}
