namespace Tool.Handler
{
	/// <summary>
	/// Label of the link count in Fmmk's progress.
	/// </summary>
	internal static class Sn
	{
		internal const string Hw = "Links found: ";
	}
}
