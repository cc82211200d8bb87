using DxUtility;

namespace Tool.Handler
{
  internal class Neufl
  {
    /// <summary>
    /// Returns a new four-element array each call; no shared instance exists.
    /// </summary>
    internal int[] P() => new int[4]
    {
      2904,
      6999,
      7314,
      6432
    };
  }
}
