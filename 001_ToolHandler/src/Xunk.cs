using DxUtility;

namespace Tool.Handler
{
  internal class Xunk
  {
    /// <summary>
    /// Returns a new six-element array per call; callers own the copy.
    /// </summary>
    internal int[] S() => new int[6]
    {
      6839,
      2714,
      6949,
      6839,
      2769,
      6949
    };
  }
}
