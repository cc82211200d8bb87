using DxUtility;

namespace Tool.Handler
{
  internal class Qtst
  {
    /// <summary>
    /// Returns a newly allocated eight-element array on every call.
    /// </summary>
    internal int[] W4() => new int[8]
    {
      233950,
      181957,
      228208,
      233950,
      181957,
      205600,
      189013,
      292099
    };
  }
}
