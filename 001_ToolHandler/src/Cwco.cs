using DxUtility;

namespace Tool.Handler
{
  internal class Cwco
  {
    /// <summary>
    /// Input to Iizei.C, which decodes it once with T(19, 59).
    /// </summary>
    internal int[] J() => new int[5]
    {
      6214,
      6509,
      5919,
      5978,
      7099
    };
  }
}
