using DxUtility;

namespace Tool.Handler
{
  internal class Jswp
  {
    /// <summary>
    /// Returns a new twelve-element array per call; callers own it.
    /// </summary>
    internal int[] M() => new int[12]
    {
      11894,
      4694,
      12086,
      4598,
      8342,
      10166,
      9782,
      11510,
      4598,
      11894,
      4790,
      12086
    };
  }
}
