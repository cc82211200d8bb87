using DxUtility;

namespace Tool.Handler
{
  internal class Velq
  {
    /// <summary>
    /// Single-element array, freshly built each time this is called.
    /// </summary>
    internal int[] Jc() => new int[1]
    {
      1877
    };
  }
}
