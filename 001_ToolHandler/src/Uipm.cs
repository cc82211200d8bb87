namespace Tool.Handler
{
	/// <summary>
	/// Progress: {0} label, {1} count, {2} label.
	/// </summary>
	internal static class Uipm
	{
		internal const string Xe = "{0} {1} {2}";
	}
}
