namespace Tool.Handler
{
  internal class Pyaer
  {
    /// <summary>
    /// Static string shared by every caller; it starts null until assigned.
    /// </summary>
    internal static string Oe
    {
      get;
      set;
    }
  }
}
