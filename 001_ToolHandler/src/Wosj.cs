namespace Tool.Handler
{
  internal class Wosj
  {
    /// <summary>
    /// Process-wide static string slot that starts null until assigned.
    /// </summary>
    internal static string M
    {
      get;
      set;
    }
  }
}
