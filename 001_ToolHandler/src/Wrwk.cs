namespace Tool.Handler
{
  internal class Wrwk
  {
    /// <summary>
    /// Static array slot that starts null and is shared process-wide.
    /// </summary>
    internal static int[] S0
    {
      get;
      set;
    }
  }
}
