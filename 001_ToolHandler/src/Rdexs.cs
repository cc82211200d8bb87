namespace Tool.Handler
{
  internal class Rdexs
  {
    /// <summary>
    /// Cache for Jjldy.Gz; null means Tx has not yet run.
    /// </summary>
    internal static int[] C6
    {
      get;
      set;
    }
  }
}
