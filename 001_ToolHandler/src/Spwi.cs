using DxUtility;

namespace Tool.Handler
{
  internal class Spwi
  {
    /// <summary>
    /// Fresh 27-element array per call; nothing shares or caches the instance.
    /// </summary>
    internal int[] Lu() => new int[27]
    {
      3593,
      4818,
      5455,
      4965,
      5357,
      5014,
      5651,
      6141,
      4181,
      5504,
      5504,
      5357,
      2319,
      3593,
      4818,
      5455,
      4965,
      5357,
      5014,
      5651,
      2319,
      3642,
      4867,
      5406,
      5063,
      6141,
      3250
    };
  }
}
