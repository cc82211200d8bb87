using DxUtility;

namespace Tool.Handler
{
  internal class Vjgg
  {
    /// <summary>
    /// Returns a new 18-element array each call; callers may modify it freely.
    /// </summary>
    internal int[] O() => new int[18]
    {
      323,
      293,
      331,
      323,
      185,
      289,
      321,
      321,
      179,
      175,
      185,
      175,
      209,
      317,
      213,
      187,
      183,
      189
    };
  }
}
