using DxUtility;

#nullable disable
namespace Tool.Handler
{
  internal class Hwsw
  {
    /// <summary>
    /// Returns one shared array, so a caller's mutation is visible to later readers.
    /// </summary>
    internal static int[] Jh => Nrnxr.L ?? (Nrnxr.L = new Cyfu().Pl());
  }
}
