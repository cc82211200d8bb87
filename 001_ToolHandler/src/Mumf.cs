namespace Tool.Handler
{
  internal class Mumf
  {
    /// <summary>
    /// Static string slot shared by every caller; it starts null.
    /// </summary>
    internal static string Ht
    {
      get;
      set;
    }
  }
}
