/*
 * Picks the download timeout shared by the request builders and decodes REST responses as UTF-8.
 */
using System.Text;
using DxUtility;

namespace Tool.Handler
{
	#region Rrgm
	internal class Rrgm
	{
		#region A
		internal static int A()
		{
			return B();
		}
		#endregion

		#region B
		/// <summary>
		/// The result is G10 × 1000 when Kevy.I8 contains Nnci.U, 10 when R is below H, and
		/// otherwise the positive setting E. A setting of zero or less also falls back to G10 ×
		/// 1000, so G10 = 30 gives 30000.
		/// </summary>
		private static int B()
		{
			if(Models.Kevy.I8.IsContains(Models.Nnci.U))
			{
				return Common.E.G10 * 1000;
			}
			var size = Models.Icou.H;
			if(Models.Accvb.R < size)
			{
				return 10;
			}
			var setting = Models.Poxm.E;
			if(setting <= 0)
			{
				return Common.E.G10 * 1000;
			}
			return setting;
		}
		#endregion
	}
	#endregion

	#region RestResponseUtf8Extensions
	internal static class RestResponseUtf8Extensions
	{
		#region DecodeContentAsUtf8
		internal static void DecodeContentAsUtf8(this RestSharp.RestResponse res)
		{
			// Null raw bytes give an empty string rather than null content.
			if(res.RawBytes == null)
			{
				res.Content = string.Empty;
			}
			else
			{
				res.Content = Encoding.UTF8.GetString(res.RawBytes);
			}
		}
		#endregion
	}
	#endregion
}
