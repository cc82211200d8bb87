using DxUtility;

namespace Tool.Handler
{
  internal class Rmzt
  {
    /// <summary>
    /// Decodes on the first read only; a null result is not cached.
    /// </summary>
    internal static string Uf => Iexo.W2 ?? (Iexo.W2 = new Ccxw().Ct().T(49, 53));
  }
}
