namespace Tool.Handler
{
	/// <summary>
	/// File names.
	/// </summary>
	internal static class Fns
	{
		/// <summary>Home page.</summary>
		internal const string Idn = "index.html";
	}
}
