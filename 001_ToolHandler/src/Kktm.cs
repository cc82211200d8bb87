using DxUtility;

namespace Tool.Handler
{
  internal class Kktm
  {
    /// <summary>
    /// Fresh 19-element array on each call; mutations stay with the caller.
    /// </summary>
    internal int[] W1() => new int[19]
    {
      629727,
      527268,
      545412,
      534618,
      545895,
      424578,
      924,
      2667,
      1092,
      2709,
      1071,
      2667,
      1113,
      2709,
      945,
      1371510,
      2667,
      1134,
      2709
    };
  }
}
