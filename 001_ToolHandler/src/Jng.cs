namespace Tool.Handler
{
  internal class Jng
  {
    /// <summary>
    /// Allocates a fresh twelve-element array on every call.
    /// </summary>
    internal int[] E() => new int[12]
    {
      10260,
      4035,
      10426,
      10260,
      10260,
      4035,
      10426,
      10426,
      3869,
      8268,
      9596,
      9596
    };
  }
}
