using DxUtility;

namespace Tool.Handler
{
  internal class Kpga
  {
    /// <summary>
    /// Rzxf.S stores this array itself, so one instance is then shared.
    /// </summary>
    internal int[] Gt() => new int[26]
    {
      798,
      1073,
      1216,
      1106,
      1194,
      1117,
      1260,
      1370,
      930,
      1227,
      1227,
      1194,
      512,
      798,
      1073,
      1216,
      1106,
      1194,
      1117,
      1260,
      512,
      765,
      1271,
      1194,
      1370,
      721
    };
  }
}
