using DxUtility;

namespace Tool.Handler
{
  internal class Xuv
  {
    /// <summary>
    /// Fresh 29-element array per call; a caller's mutations never persist.
    /// </summary>
    internal int[] J() => new int[29]
    {
      7446,
      4526,
      2555,
      7665,
      8541,
      8541,
      8249,
      4307,
      3504,
      3504,
      2555,
      3212,
      8541,
      7446,
      8103,
      7154,
      8103,
      8541,
      3431,
      8030,
      7154,
      7884,
      7446,
      5037,
      8176,
      8030,
      7154,
      7738,
      8103
    };
  }
}
