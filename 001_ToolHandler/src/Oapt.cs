using DxUtility;

namespace Tool.Handler
{
  internal class Oapt
  {
    /// <summary>
    /// Returns a new four-element array per call; callers may modify it.
    /// </summary>
    internal int[] J() => new int[4]
    {
      1770,
      1980,
      1630,
      1910
    };
  }
}
