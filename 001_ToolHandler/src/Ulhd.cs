using DxUtility;

namespace Tool.Handler
{
  internal class Ulhd
  {
    /// <summary>
    /// Returns a new four-element array each time; the first three entries are equal.
    /// </summary>
    internal int[] A() => new int[4]
    {
      8357,
      8357,
      8357,
      3247
    };
  }
}
