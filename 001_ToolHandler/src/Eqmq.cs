using DxUtility;

namespace Tool.Handler
{
  internal class Eqmq
  {
    /// <summary>
    /// Allocates a new four-element array each time it is called.
    /// </summary>
    internal int[] E() => new int[4]
    {
      9237,
      5597,
      3595,
      3595
    };
  }
}
