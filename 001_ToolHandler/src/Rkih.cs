using DxUtility;

namespace Tool.Handler
{
  internal class Rkih
  {
    /// <summary>
    /// Nheca.P stores this array itself, so one instance is shared afterwards.
    /// </summary>
    internal int[] T() => new int[27]
    {
      2992,
      4017,
      4550,
      4140,
      4468,
      4181,
      4714,
      5124,
      3484,
      4591,
      4591,
      4468,
      1926,
      2992,
      4017,
      4550,
      4140,
      4468,
      4181,
      4714,
      1926,
      3689,
      4837,
      5042,
      4427,
      5124,
      2705
    };
  }
}
