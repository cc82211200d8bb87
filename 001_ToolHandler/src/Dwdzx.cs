using DxUtility;

namespace Tool.Handler
{
  internal class Dwdzx
  {
    /// <summary>
    /// Input to Jjldy.Gz, which transforms it once with Tx(10, 49).
    /// </summary>
    internal int[] X7() => new int[5]
    {
      2558,
      2411,
      2264,
      2558,
      2362
    };
  }
}
