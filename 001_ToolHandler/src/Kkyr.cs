using DxUtility;

namespace Tool.Handler
{
  internal class Kkyr
  {
    /// <summary>
    /// Returns a new five-element array on every call to this method.
    /// </summary>
    internal int[] F() => new int[5]
    {
      1723,
      1723,
      1563,
      1883,
      1915
    };
  }
}
