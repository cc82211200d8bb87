using DxUtility;

namespace Tool.Handler
{
  internal class Xfie
  {
    /// <summary>
    /// Fresh four-element array per call; contents are fixed by this initializer.
    /// </summary>
    internal int[] Uh() => new int[4]
    {
      806,
      1996,
      1996,
      1758
    };
  }
}
