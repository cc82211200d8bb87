
namespace Tool.Handler
{
  internal class Gnzub
  {
    /// <summary>
    /// Process-wide static string that starts null until something assigns it.
    /// </summary>
    internal static string L8
    {
      get;
      set;
    }
  }
}
