using DxUtility;

namespace Tool.Handler
{
  internal class Oxwg
  {
    /// <summary>
    /// Returns a new four-element array on every call, so callers may modify it.
    /// </summary>
    internal int[] Yv() => new int[4]
    {
      2427,
      5287,
      5807,
      6067
    };
  }
}
