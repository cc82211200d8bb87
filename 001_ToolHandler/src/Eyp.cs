using DxUtility;

namespace Tool.Handler
{
  internal class Eyp
  {
    /// <summary>
    /// Fresh five-element array per call; nothing here caches the result.
    /// </summary>
    internal int[] I() => new int[5]
    {
      1311,
      1242,
      1150,
      1219,
      1265
    };
  }
}
