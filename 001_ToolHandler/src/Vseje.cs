using DxUtility;

namespace Tool.Handler
{
  internal class Vseje
  {
    /// <summary>
    /// Fresh five-element array per call, so mutations stay with the caller.
    /// </summary>
    internal int[] W8() => new int[5]
    {
      1779775,
      2218817,
      1857771,
      1734339,
      2042845
    };
  }
}
