namespace Tool.Handler
{
  internal class Hszi
  {
    /// <summary>
    /// Process-wide static string slot that starts null until assigned.
    /// </summary>
    internal static string T
    {
      get;
      set;
    }
  }
}
