using DxUtility;

namespace Tool.Handler
{
  internal class Ivx
  {
    /// <summary>
    /// Allocates a new four-element array each time it is called.
    /// </summary>
    internal int[] Tu() => new int[4]
    {
      824299,
      493720,
      597358,
      585536
    };
  }
}
