namespace Tool.Handler
{
	/// <summary>
	/// Naming progress format: label, stage, label, first, last and total.
	/// </summary>
	internal static class Ojbo
	{
		internal const string X = "{0}{1}{2} {3}-{4}/{5}";
	}
}
