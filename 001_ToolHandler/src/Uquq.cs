namespace Tool.Handler
{
	/// <summary>
	/// Second marker after which Udqcr cuts text (a script's sourceURL comment).
	/// </summary>
	internal static class Uquq
	{
		internal const string J = "sourceURL";
	}
}
