using DxUtility;

namespace Tool.Handler
{
  internal class Tvua
  {
    /// <summary>
    /// Returns 61 values in a newly allocated array on every call. Entries are positional, so
    /// inserting, removing or reordering one shifts everything after it.
    /// </summary>
    internal int[] P() => new int[61]
    {
      2257,
      2725,
      3063,
      3167,
      2725,
      3063,
      1607,
      931,
      3297,
      1347,
      3349,
      1633,
      931,
      2257,
      3115,
      2621,
      3115,
      3141,
      3089,
      1607,
      931,
      3297,
      1373,
      3349,
      1139,
      3297,
      1399,
      3349,
      1165,
      1633,
      931,
      1971,
      3115,
      3115,
      3011,
      2179,
      3063,
      2985,
      3115,
      2985,
      2673,
      2985,
      2907,
      1607,
      931,
      3297,
      1425,
      3349,
      1633,
      931,
      2075,
      2725,
      2959,
      2777,
      3115,
      2803,
      1607,
      931,
      3297,
      1451,
      3349
    };
  }
}
