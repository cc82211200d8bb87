using DxUtility;

namespace Tool.Handler
{
  internal class Tjrc
  {
    /// <summary>
    /// Fresh seven-element array per call; nothing here caches it.
    /// </summary>
    internal int[] V() => new int[7]
    {
      1574363,
      1800666,
      1999634,
      1960056,
      2835777,
      2686782,
      1541099
    };
  }
}
