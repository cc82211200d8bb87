namespace Tool.Handler
{
  internal class Cfa
  {
    /// <summary>
    /// Process-wide static string slot; null until something assigns it.
    /// </summary>
    internal static string Yc
    {
      get;
      set;
    }
  }
}
