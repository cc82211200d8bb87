using DxUtility;

namespace Tool.Handler
{
  internal class Cbke
  {
    /// <summary>
    /// Allocates a fresh eight-element array per call; none is shared.
    /// </summary>
    internal int[] Jw() => new int[8]
    {
      1366747,
      1178643,
      1454275,
      1425491,
      1679115,
      1405891,
      1312483,
      1545947
    };
  }
}
