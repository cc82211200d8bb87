using DxUtility;

namespace Tool.Handler
{
  internal class Joec
  {
    /// <summary>
    /// Returns a fresh 26-element array per call; the length is fixed by this initializer.
    /// </summary>
    internal int[] Fk() => new int[26]
    {
      5115,
      6865,
      7775,
      7075,
      7635,
      7145,
      8055,
      8755,
      5955,
      7845,
      7845,
      7635,
      3295,
      5115,
      6865,
      7775,
      7075,
      7635,
      7145,
      8055,
      3295,
      4905,
      8125,
      7635,
      8755,
      4625
    };
  }
}
