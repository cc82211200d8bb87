namespace Tool.Handler
{
	/// <summary>
	/// Name formats.
	/// </summary>
	internal static class Ddom
	{
		/// <summary>{0} name, {1} payload hash.</summary>
		internal const string Tu = "{0}_{1}";
	}
}
