using DxUtility;

namespace Tool.Handler
{
  internal class Cwj
  {
    /// <summary>
    /// Fresh twelve-element array per call; callers own the copy.
    /// </summary>
    internal int[] T() => new int[12]
    {
      1319256,
      1104580,
      4580,
      5108,
      4272,
      4360,
      4360,
      4448,
      5064,
      5064,
      1143608,
      889420
    };
  }
}
