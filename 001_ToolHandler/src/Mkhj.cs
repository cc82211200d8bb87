using DxUtility;

namespace Tool.Handler
{
  internal class Mkhj
  {
    /// <summary>
    /// Returns a new six-element array each time; nothing is cached here.
    /// </summary>
    internal int[] D() => new int[6]
    {
      1179678,
      1044180,
      805458,
      694611,
      857037,
      840075
    };
  }
}
