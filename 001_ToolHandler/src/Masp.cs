using DxUtility;

namespace Tool.Handler
{
  internal class Masp
  {
    /// <summary>
    /// Single-element array, allocated anew each call; length is always one.
    /// </summary>
    internal int[] Yn() => new int[1]
    {
      5551
    };
  }
}
