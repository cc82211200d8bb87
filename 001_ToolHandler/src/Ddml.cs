namespace Tool.Handler
{
	/// <summary>
	/// Progress texts.
	/// </summary>
	internal static class Ddml
	{
		/// <summary>{0} index, {1} count, {2} folder.</summary>
		internal const string Jy = "Copying {0}/{1}: {2}";
	}
}
