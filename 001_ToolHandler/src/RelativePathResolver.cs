using System;

namespace Tool.Handler
{
	/// <summary>
	/// Resolves a relative path against the path of the file that names it.
	/// </summary>
	internal static class RelativePathResolver
	{
		internal static string Resolve(string ph, string path)
		{
			var b = new Uri(new Uri("http://l/"), (ph ?? "").Replace('\\', '/'));
			return Uri.UnescapeDataString(new Uri(b, (path ?? "").Replace('\\', '/')).AbsolutePath);
		}
	}
}
