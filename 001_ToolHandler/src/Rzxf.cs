using DxUtility;

#nullable disable
namespace Tool.Handler
{
  internal class Rzxf
  {
    /// <summary>
    /// Returns one shared array, so a caller's mutation is visible to later readers.
    /// </summary>
    internal static int[] S => Gbxz.Qj ?? (Gbxz.Qj = new Kpga().Gt());
  }
}
