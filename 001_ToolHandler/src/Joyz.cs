using DxUtility;

namespace Tool.Handler
{
  internal class Joyz
  {
    /// <summary>
    /// Fresh 13-element array per call; the contents are fixed here.
    /// </summary>
    internal int[] Xq() => new int[13]
    {
      2171,
      896,
      2205,
      1542,
      1865,
      1797,
      2103,
      879,
      2171,
      2171,
      896,
      2205,
      2205
    };
  }
}
