namespace Tool.Handler
{
	/// <summary>
	/// Messages.
	/// </summary>
	internal static class Axad
	{
		/// <summary>{0} is the step, {1} the name.</summary>
		internal const string M = "{0}: {1}";
	}
}
