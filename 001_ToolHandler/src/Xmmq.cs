using DxUtility;

namespace Tool.Handler
{
  internal class Xmmq
  {
    /// <summary>
    /// Input to Eva.Z9, which transforms it once with Tx(62, 53).
    /// </summary>
    internal int[] C() => new int[4]
    {
      2659,
      2659,
      2500,
      2924
    };
  }
}
