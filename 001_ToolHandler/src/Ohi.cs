using DxUtility;

namespace Tool.Handler
{
  internal class Ohi
  {
    /// <summary>
    /// One-element array, freshly allocated each call; the length is always one.
    /// </summary>
    internal int[] Zk() => new int[1]
    {
      1330
    };
  }
}
