using DxUtility;

namespace Tool.Handler
{
  internal class Xjmz
  {
    /// <summary>
    /// Input to Xbni.Q, which decodes it once with T(95, 80).
    /// </summary>
    internal int[] A9() => new int[14]
    {
      1924095,
      2398735,
      2008415,
      1874975,
      2208495,
      5223455,
      2524975,
      1956335,
      2940495,
      1678975,
      2597455,
      2122015,
      3775,
      3775
    };
  }
}
