using DxUtility;

#nullable disable
namespace Tool.Handler
{
  internal class Nheca
  {
    /// <summary>
    /// Returns one shared array, so a caller's mutation is seen by all later readers.
    /// </summary>
    internal static int[] P => Dnr.Ek ?? (Dnr.Ek = new Rkih().T());
  }
}
