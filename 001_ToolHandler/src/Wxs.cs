namespace Tool.Handler
{
  internal class Wxs
  {
    /// <summary>
    /// Cache for Eva.Z9; null means Tx has not yet run.
    /// </summary>
    internal static int[] Bz
    {
      get;
      set;
    }
  }
}
