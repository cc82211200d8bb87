using DxUtility;

namespace Tool.Handler
{
  internal class Qcaxq
  {
    /// <summary>
    /// Fresh nine-element array on each call; nothing here caches it.
    /// </summary>
    internal int[] O() => new int[9]
    {
      1323,
      573,
      1343,
      1323,
      583,
      1343,
      1323,
      593,
      1343
    };
  }
}
