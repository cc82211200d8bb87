namespace Tool.Handler
{
  internal class Nnuz
  {
    /// <summary>
    /// Cache for Iizei.C; null triggers decoding on the next read.
    /// </summary>
    internal static string Z
    {
      get;
      set;
    }
  }
}
