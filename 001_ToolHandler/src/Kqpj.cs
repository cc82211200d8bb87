using DxUtility;

namespace Tool.Handler
{
  internal class Kqpj
  {
    /// <summary>
    /// Single-element array, newly allocated on each call; never null.
    /// </summary>
    internal int[] Yi() => new int[1]
    {
      2926
    };
  }
}
