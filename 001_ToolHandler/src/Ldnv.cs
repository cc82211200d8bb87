namespace Tool.Handler
{
  internal class Ldnv
  {
    /// <summary>
    /// Nullable static char slot; null means nothing has been assigned yet.
    /// </summary>
    internal static char? I
    {
      get;
      set;
    }
  }
}
