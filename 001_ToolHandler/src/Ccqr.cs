namespace Tool.Handler
{
	/// <summary>
	/// Key formats.
	/// </summary>
	internal static class Ccqr
	{
		/// <summary>{0} and {1} joined.</summary>
		internal const string Ek = "{0}{1}";
	}
}
