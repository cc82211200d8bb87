using DxUtility;

namespace Tool.Handler
{
  internal class Yvri
  {
    /// <summary>
    /// Fresh 18-element array per call; the contents are fixed here.
    /// </summary>
    internal int[] V() => new int[18]
    {
      1579016,
      1843716,
      1049366,
      1760116,
      1866316,
      1081516,
      1075916,
      1517066,
      1298466,
      1272766,
      3265366,
      6216,
      2466,
      6316,
      2416,
      6216,
      2516,
      6316
    };
  }
}
