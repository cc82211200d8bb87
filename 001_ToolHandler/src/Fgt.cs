namespace Tool.Handler
{
  internal class Fgt
  {
    /// <summary>
    /// Cache for Xbni.Q; null means not yet decoded, so the next read decodes.
    /// </summary>
    internal static string A
    {
      get;
      set;
    }
  }
}
