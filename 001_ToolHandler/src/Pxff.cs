using DxUtility;

namespace Tool.Handler
{
  internal class Pxff
  {
    /// <summary>
    /// Returns a newly allocated four-element array on every invocation.
    /// </summary>
    internal int[] Fc() => new int[4]
    {
      5753,
      6303,
      5588,
      5643
    };
  }
}
