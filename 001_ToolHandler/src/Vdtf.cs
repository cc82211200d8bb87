using DxUtility;

namespace Tool.Handler
{
  internal class Vdtf
  {
    /// <summary>
    /// Fresh 13-element array per call; callers may modify it safely.
    /// </summary>
    internal int[] I() => new int[13]
    {
      1845363,
      1435196,
      2650077,
      1535661,
      1527709,
      4636728,
      8735,
      3410,
      8877,
      3339,
      8735,
      3481,
      8877
    };
  }
}
