using DxUtility;

#nullable disable
namespace Tool.Handler
{
  internal class Eva
  {
    /// <summary>
    /// Runs Tx(62, 53) once, then returns the stored array on every later read.
    /// </summary>
    internal static int[] Z9 => Wxs.Bz ?? (Wxs.Bz = new Xmmq().C().Tx(62, 53));
  }
}
