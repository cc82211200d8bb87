using DxUtility;

namespace Tool.Handler
{
  internal class Ipiik
  {
    /// <summary>
    /// Returns a new five-element array on every call to this method.
    /// </summary>
    internal int[] Pq() => new int[5]
    {
      3383,
      8779,
      3454,
      8921,
      3383
    };
  }
}
