using DxUtility;

namespace Tool.Handler
{
  internal class Anbr
  {
    /// <summary>
    /// Returns a new 19-element array per call; callers may modify it.
    /// </summary>
    internal int[] T() => new int[19]
    {
      959474,
      803346,
      677138,
      786482,
      830994,
      814546,
      1298,
      3954,
      1554,
      4018,
      1522,
      3954,
      1586,
      4018,
      1330,
      2089810,
      3954,
      1618,
      4018
    };
  }
}
