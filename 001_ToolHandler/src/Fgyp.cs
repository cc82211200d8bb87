namespace Tool.Handler
{
  internal class Fgyp
  {
    /// <summary>
    /// Nullable char slot; null means no value has been assigned yet.
    /// </summary>
    internal static char? J
    {
      get;
      set;
    }
  }
}
