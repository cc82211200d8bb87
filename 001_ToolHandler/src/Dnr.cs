namespace Tool.Handler
{
  internal class Dnr
  {
    /// <summary>
    /// Cache for Nheca.P; once it is set, every reader gets the same array instance.
    /// </summary>
    internal static int[] Ek
    {
      get;
      set;
    }
  }
}
