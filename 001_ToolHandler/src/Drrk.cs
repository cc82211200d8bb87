using DxUtility;

namespace Tool.Handler
{
  internal class Drrk
  {
    /// <summary>
    /// Fresh 19-element array per call; callers own their copy.
    /// </summary>
    internal int[] M() => new int[19]
    {
      3109837,
      2752615,
      2123257,
      1831024,
      2259238,
      2214520,
      3502,
      10723,
      4198,
      10897,
      4111,
      10723,
      4285,
      10897,
      3589,
      5681644,
      10723,
      4372,
      10897
    };
  }
}
