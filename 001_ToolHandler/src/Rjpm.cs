namespace Tool.Handler
{
  internal class Rjpm
  {
    /// <summary>
    /// Static string slot shared by all callers; it starts null.
    /// </summary>
    internal static string Ht
    {
      get;
      set;
    }
  }
}
