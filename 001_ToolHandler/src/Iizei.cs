using DxUtility;

namespace Tool.Handler
{
  internal class Iizei
  {
    /// <summary>
    /// Decodes once and stores the result in Nnuz.Z for later reads.
    /// </summary>
    internal static string C => Nnuz.Z ?? (Nnuz.Z = new Cwco().J().T(19, 59));
  }
}
