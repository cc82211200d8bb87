using DxUtility;

namespace Tool.Handler
{
  internal class Cwh
  {
    /// <summary>
    /// Returns a fresh 21-element array per call; nothing caches the instance.
    /// </summary>
    internal int[] D8() => new int[21]
    {
      869594,
      728103,
      1123692,
      712820,
      753826,
      586293,
      753159,
      738253,
      1247,
      3654,
      1479,
      3712,
      1450,
      3654,
      1508,
      3712,
      1276,
      1893961,
      3654,
      1537,
      3712
    };
  }
}
