using System;
using System.Collections.Generic;
using System.IO;
using DxUtility;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Filters of the pictures (D17 rows).
	/// </summary>
	internal static class PictureRecordFilter
	{
		/// <summary>Keeps the entries that point to a picture (an image extension, or type 2).</summary>
		internal static readonly Func<D17, bool> IsPicture = p => p != null && (p.FileCustomType == 2 || ImageExtensions.Contains(Path.GetExtension((p.ObjectUrl ?? "").Split('?', '#')[0])));

		/// <summary>Image extensions.</summary>
		private static readonly HashSet<string> ImageExtensions = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { ".png", ".jpg", ".jpeg", ".gif", ".bmp", ".webp", ".svg", ".ico", ".avif", ".tif", ".tiff" };
	}
}
