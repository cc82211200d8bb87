namespace Tool.Handler
{
  internal class Ugds
  {
    /// <summary>
    /// Static string slot that starts null and is shared process-wide.
    /// </summary>
    internal static string U
    {
      get;
      set;
    }
  }
}
