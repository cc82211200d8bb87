namespace Tool.Handler
{
  internal class Txje
  {
    /// <summary>
    /// Static string slot that starts null and is shared by all callers.
    /// </summary>
    internal static string Em
    {
      get;
      set;
    }
  }
}
