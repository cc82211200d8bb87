using DxUtility;

namespace Tool.Handler
{
  internal class Acef
  {
    /// <summary>
    /// Returns a newly allocated 13-element array on every call.
    /// </summary>
    internal int[] Z() => new int[13]
    {
      1000913,
      885945,
      677149,
      572513,
      654805,
      592533,
      688209,
      727157,
      712765,
      1045153,
      584945,
      987557,
      588529
    };
  }
}
