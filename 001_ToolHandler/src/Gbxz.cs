namespace Tool.Handler
{
  internal class Gbxz
  {
    /// <summary>
    /// Cache for Rzxf.S; once it is set, all readers share one instance.
    /// </summary>
    internal static int[] Qj
    {
      get;
      set;
    }
  }
}
