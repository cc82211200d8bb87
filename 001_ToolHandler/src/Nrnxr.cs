namespace Tool.Handler
{
  internal class Nrnxr
  {
    /// <summary>
    /// Cache for Hwsw.Jh; once it is set, all readers share one instance.
    /// </summary>
    internal static int[] L
    {
      get;
      set;
    }
  }
}
