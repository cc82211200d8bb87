using System.Text;

namespace Tool.Handler
{
	/// <summary>
	/// Last step of OutputFileWriter on a text file after its links are rewritten.
	/// </summary>
	internal static class Swz
	{
		internal static void B(ref StringBuilder sb) { }
	}
}
