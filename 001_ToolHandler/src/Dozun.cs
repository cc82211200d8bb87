namespace Tool.Handler
{
  internal class Dozun
  {
    /// <summary>
    /// Process-wide static string slot that starts null until assigned.
    /// </summary>
    internal static string Vc
    {
      get;
      set;
    }
  }
}
