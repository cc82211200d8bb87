using DxUtility;

namespace Tool.Handler
{
  internal class Zaxr
  {
    /// <summary>
    /// Allocates a new five-element array each time it is called.
    /// </summary>
    internal int[] Vz() => new int[5]
    {
      2012,
      2202,
      1784,
      2088,
      2050
    };
  }
}
