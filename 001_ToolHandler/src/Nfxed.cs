using DxUtility;

namespace Tool.Handler
{
  internal class Nfxed
  {
    /// <summary>
    /// Two-element array, freshly allocated per call; both entries are equal.
    /// </summary>
    internal int[] U() => new int[2]
    {
      3047,
      3047
    };
  }
}
