namespace Tool.Handler
{
  internal class Bgdg
  {
    /// <summary>
    /// Static string slot shared by all callers; it starts null.
    /// </summary>
    internal static string Zx
    {
      get;
      set;
    }
  }
}
