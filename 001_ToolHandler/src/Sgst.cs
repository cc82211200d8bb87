using System;
using DxUtility;

namespace Tool.Handler
{
	/// <summary>
	/// Machine code that a licence token must name.
	/// </summary>
	internal static class Sgst
	{
		/// <summary>
		/// Hash of the machine name and user; a token made for another machine does not match.
		/// </summary>
		internal static string K => (Environment.MachineName + "|" + Environment.UserName).ToMd5();
	}
}
