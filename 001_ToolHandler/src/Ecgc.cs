using DxUtility;

namespace Tool.Handler
{
  internal class Ecgc
  {
    /// <summary>
    /// Returns a fresh 27-element array each call; changes made by a caller stay local.
    /// </summary>
    internal int[] Nn() => new int[27]
    {
      2465,
      3290,
      3719,
      3389,
      3653,
      3422,
      3851,
      4181,
      2861,
      3752,
      3752,
      3653,
      1607,
      2465,
      3290,
      3719,
      3389,
      3653,
      3422,
      3851,
      1607,
      2663,
      3587,
      3620,
      3521,
      4181,
      2234
    };
  }
}
