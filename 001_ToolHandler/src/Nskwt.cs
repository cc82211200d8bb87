using DxUtility;

namespace Tool.Handler
{
  internal class Nskwt
  {
    /// <summary>
    /// One-element array built anew per call; the length is always one.
    /// </summary>
    internal int[] Bq() => new int[1]
    {
      1759
    };
  }
}
