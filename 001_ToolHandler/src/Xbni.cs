using DxUtility;

namespace Tool.Handler
{
  internal class Xbni
  {
    /// <summary>
    /// Decodes once, then returns the cached string; a null result is retried on each read.
    /// </summary>
    internal static string Q => Fgt.A ?? (Fgt.A = new Xjmz().A9().T(95, 80));
  }
}
