namespace Tool.Handler
{
  internal class Vqslj
  {
    /// <summary>
    /// Process-wide static string slot that starts null until assigned.
    /// </summary>
    internal static string F
    {
      get;
      set;
    }
  }
}
