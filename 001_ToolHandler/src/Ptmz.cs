using DxUtility;

namespace Tool.Handler
{
  internal class Ptmz
  {
    /// <summary>
    /// Each call allocates a new five-element array; edits never leak between callers.
    /// </summary>
    internal int[] A() => new int[5]
    {
      4561,
      11715,
      10931,
      10049,
      10049
    };
  }
}
