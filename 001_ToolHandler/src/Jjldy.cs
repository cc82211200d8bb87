using DxUtility;

namespace Tool.Handler
{
  internal class Jjldy
  {
    /// <summary>
    /// Runs Tx(10, 49) once and serves the stored array on every later read.
    /// </summary>
    internal static int[] Gz => Rdexs.C6 ?? (Rdexs.C6 = new Dwdzx().X7().Tx(10, 49));
  }
}
