namespace Tool.Handler
{
  internal class Rqpt
  {
    /// <summary>
    /// Static string shared across the process; it starts null.
    /// </summary>
    internal static string Bq
    {
      get;
      set;
    }
  }
}
