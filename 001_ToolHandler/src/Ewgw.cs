namespace Tool.Handler
{
	/// <summary>
	/// Name formats.
	/// </summary>
	internal static class Ewgw
	{
		/// <summary>{0} name, {1} extension.</summary>
		internal const string M2 = "{0}{1}";
	}
}
