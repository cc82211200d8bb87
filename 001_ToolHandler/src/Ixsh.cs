using DxUtility;

namespace Tool.Handler
{
  internal class Ixsh
  {
    /// <summary>
    /// Fresh six-element array per call; nothing here caches the result.
    /// </summary>
    internal int[] P9() => new int[6]
    {
      488902,
      487147,
      552457,
      382642,
      364837,
      361807
    };
  }
}
