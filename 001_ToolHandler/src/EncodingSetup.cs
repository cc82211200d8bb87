using System.Text;

namespace Tool.Handler
{
	/// <summary>
	/// Encoding set-up.
	/// </summary>
	internal static class EncodingSetup
	{
		/// <summary>Makes the code page encodings (GBK, Big5, ...) available.</summary>
		internal static void RegisterCodePages()
		{
			Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
		}
	}
}
