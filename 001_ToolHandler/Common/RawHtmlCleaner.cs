namespace Tool.Common
{
	/// <summary>
	/// Raw page text clean-up and the record mode switch.
	/// </summary>
	internal static class RawHtmlCleaner
	{
		/// <summary>True while pages are only recorded.</summary>
		internal static bool RecordOnly { get; set; }

		/// <summary>Drops a byte order mark and NUL characters.</summary>
		internal static string Clean(string html)
		{
			if (string.IsNullOrEmpty(html)) return html;
			return html.TrimStart('\uFEFF').Replace("\0", "");
		}

		internal static bool IsRecordOnly() => RecordOnly;
	}
}
