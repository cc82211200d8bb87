using DxUtility;

namespace Tool.Handler
{
  internal class Svjs
  {
    /// <summary>
    /// Single-element array, newly allocated on each call to this method.
    /// </summary>
    internal int[] W() => new int[1]
    {
      1198
    };
  }
}
