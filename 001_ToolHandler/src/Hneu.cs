namespace Tool.Handler
{
  internal class Hneu
  {
    /// <summary>
    /// Process-wide static string slot that starts null until assigned.
    /// </summary>
    internal static string W
    {
      get;
      set;
    }
  }
}
