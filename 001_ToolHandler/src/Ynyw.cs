using DxUtility;

namespace Tool.Handler
{
  internal class Ynyw
  {
    /// <summary>
    /// Allocates a fresh four-element array on each call to this method.
    /// </summary>
    internal int[] Q() => new int[4]
    {
      761489,
      1322405,
      934865,
      916361
    };
  }
}
