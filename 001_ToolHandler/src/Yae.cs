namespace Tool.Handler
{
  internal class Yae
  {
    /// <summary>
    /// Static string slot that starts null and is shared process-wide.
    /// </summary>
    internal static string Zi
    {
      get;
      set;
    }
  }
}
