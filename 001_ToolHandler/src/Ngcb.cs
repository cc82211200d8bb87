using DxUtility;

namespace Tool.Handler
{
  internal class Ngcb
  {
    /// <summary>
    /// Fresh five-element array per call; nothing here caches the result.
    /// </summary>
    internal int[] Bh() => new int[5]
    {
      3182,
      2783,
      2669,
      3182,
      3068
    };
  }
}
