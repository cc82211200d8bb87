namespace Tool.Handler
{
	/// <summary>
	/// Key cutting, saved-response paths and the tab-separated header lines of a page handler.
	/// </summary>
	internal class SavedResponseFormats
	{
		internal static SavedResponseFormats Instance { get; } = new SavedResponseFormats();

		/// <summary>
		/// Index where an address key is cut (its fragment), or -1.
		/// </summary>
		internal int IndexOfFragment(string s) => s.IndexOf('#');

		/// <summary>
		/// Path of a saved response: dir the data folder, n its hash and length.
		/// </summary>
		internal string GetSavedResponsePath(string dir, string n) => string.Format(DatFilePathFormat.Value, dir, n);

		/// <summary>
		/// Content-type line: {0} the type.
		/// </summary>
		internal string GetContentTypeLineFormat() => "Content-Type\t{0}";

		/// <summary>
		/// Status line: {0} the status code.
		/// </summary>
		internal string GetStatusLineFormat() => "Status\t{0}";
	}
}
