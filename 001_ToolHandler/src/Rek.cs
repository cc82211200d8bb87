namespace Tool.Handler
{
  internal class Rek
  {
    /// <summary>
    /// Static string slot shared by all callers; it starts null.
    /// </summary>
    internal static string R
    {
      get;
      set;
    }
  }
}
