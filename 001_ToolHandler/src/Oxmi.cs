using DxUtility;

namespace Tool.Handler
{
  internal class Oxmi
  {
    /// <summary>
    /// One-element array, newly allocated per call; the length is always one.
    /// </summary>
    internal int[] Ub() => new int[1]
    {
      642
    };
  }
}
