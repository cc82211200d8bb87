namespace Tool.Handler
{
	/// <summary>
	/// Script text clean-up.
	/// </summary>
	internal static class ScriptTextCleaner
	{
		/// <summary>Drops a byte order mark and unifies line breaks.</summary>
		internal static string Clean(string s)
		{
			if (string.IsNullOrEmpty(s)) return s;
			return s.TrimStart('\uFEFF').Replace("\r\n", "\n");
		}
	}
}
