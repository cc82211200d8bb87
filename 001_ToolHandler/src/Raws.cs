namespace Tool.Handler
{
  internal class Raws
  {
    /// <summary>
    /// Returns a new 26-element array per call; this file needs no using directive.
    /// </summary>
    internal int[] X() => new int[26]
    {
      3757,
      5057,
      5733,
      5213,
      5629,
      5265,
      5941,
      6461,
      4381,
      5785,
      5785,
      5629,
      2405,
      3757,
      5057,
      5733,
      5213,
      5629,
      5265,
      5941,
      2405,
      4641,
      5369,
      5421,
      6461,
      3393
    };
  }
}
