using DxUtility;

namespace Tool.Handler
{
  internal class Lyrm
  {
    /// <summary>
    /// Builds a fresh six-element array per call; nothing here caches the result.
    /// </summary>
    internal int[] Pe() => new int[6]
    {
      3010,
      7755,
      7235,
      6650,
      6650,
      3270
    };
  }
}
