using DxUtility;

namespace Tool.Handler
{
  internal class Ccxw
  {
    /// <summary>
    /// Input to Rmzt.Uf, which decodes it once with T(49, 53).
    /// </summary>
    internal int[] Ct() => new int[1]{ 2540 };
  }
}
