using DxUtility;

namespace Tool.Handler
{
  internal class Ljgm
  {
    /// <summary>
    /// Returns a new 15-element array per call; callers own the copy.
    /// </summary>
    internal int[] Bw() => new int[15]
    {
      6295,
      2470,
      6397,
      6295,
      2521,
      6397,
      2419,
      5326,
      5938,
      5938,
      5734,
      2368,
      5938,
      6142,
      5938
    };
  }
}
