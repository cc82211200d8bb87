namespace Tool.Handler
{
  internal class Ursi
  {
    /// <summary>
    /// Process-wide static string slot that starts null until assigned.
    /// </summary>
    internal static string Pi
    {
      get;
      set;
    }
  }
}
