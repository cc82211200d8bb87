
namespace Tool.Handler
{
  internal class Rpvor
  {
    /// <summary>
    /// Process-wide static string slot; null until something assigns it.
    /// </summary>
    internal static string Ru
    {
      get;
      set;
    }
  }
}
