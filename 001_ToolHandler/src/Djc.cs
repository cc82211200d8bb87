namespace Tool.Handler
{
	/// <summary>
	/// Script text clean-up.
	/// </summary>
	internal static class Djc
	{
		/// <summary>Drops a byte order mark and unifies line breaks.</summary>
		internal static string A(string s)
		{
			if (string.IsNullOrEmpty(s)) return s;
			return s.TrimStart('\uFEFF').Replace("\r\n", "\n");
		}
	}
}
