using DxUtility;

namespace Tool.Handler
{
  internal class Wayf
  {
    /// <summary>
    /// One-element array, freshly allocated per call; the length is always one.
    /// </summary>
    internal int[] Mm() => new int[1]
    {
      2909
    };
  }
}
