using DxUtility;

namespace Tool.Handler
{
  internal class Rafl
  {
    /// <summary>
    /// Returns a new 18-element array each time it is called.
    /// </summary>
    internal int[] J7() => new int[18]
    {
      1259351,
      1054433,
      4895,
      4475,
      4937,
      4307,
      3551,
      4937,
      4727,
      4853,
      4139,
      4391,
      4307,
      1997,
      4517,
      4895,
      1091687,
      849053
    };
  }
}
