using DxUtility;

namespace Tool.Handler
{
  internal class Sftp
  {
    /// <summary>
    /// Returns a newly allocated seven-element array on every call.
    /// </summary>
    internal int[] T() => new int[7]
    {
      1001606,
      989294,
      1418428,
      821980,
      817724,
      986862,
      967330
    };
  }
}
