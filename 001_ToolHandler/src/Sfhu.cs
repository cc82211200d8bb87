using DxUtility;

namespace Tool.Handler
{
  internal class Sfhu
  {
    /// <summary>
    /// Returns a new six-element array each time it is called.
    /// </summary>
    internal int[] A() => new int[6]
    {
      6899,
      2699,
      7011,
      6899,
      2755,
      7011
    };
  }
}
