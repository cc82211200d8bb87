using DxUtility;

namespace Tool.Handler
{
  internal class Elso
  {
    /// <summary>
    /// Returns a new ten-element array on every call to this method.
    /// </summary>
    internal int[] A() => new int[10]
    {
      2284,
      2261,
      2675,
      2353,
      1985,
      1916,
      1778,
      1364,
      927,
      927
    };
  }
}
