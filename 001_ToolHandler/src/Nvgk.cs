using DxUtility;

namespace Tool.Handler
{
  internal class Nvgk
  {
    /// <summary>
    /// Allocates a fresh eleven-element array per call; none is shared.
    /// </summary>
    internal int[] V() => new int[11]
    {
      463,
      443,
      527,
      475,
      451,
      499,
      495,
      239,
      475,
      451,
      499
    };
  }
}
