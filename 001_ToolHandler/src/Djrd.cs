namespace Tool.Handler
{
  internal class Djrd
  {
    /// <summary>
    /// Static string slot that starts null and is shared by every reader.
    /// </summary>
    internal static string T
    {
      get;
      set;
    }
  }
}
