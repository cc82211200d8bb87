namespace Tool.Handler
{
  internal class Iexo
  {
    /// <summary>
    /// Cache for Rmzt.Uf; setting it to null forces a fresh decode on the next read.
    /// </summary>
    internal static string W2
    {
      get;
      set;
    }
  }
}
