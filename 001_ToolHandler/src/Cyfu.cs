using DxUtility;

namespace Tool.Handler
{
  internal class Cyfu
  {
    /// <summary>
    /// Hwsw.Jh stores this array itself, so one instance is then shared.
    /// </summary>
    internal int[] Pl() => new int[27]
    {
      2022,
      2722,
      3086,
      2806,
      3030,
      2834,
      3198,
      3478,
      2358,
      3114,
      3114,
      3030,
      1294,
      2022,
      2722,
      3086,
      2806,
      3030,
      2834,
      3198,
      1294,
      2498,
      3282,
      3422,
      3002,
      3478,
      1826
    };
  }
}
