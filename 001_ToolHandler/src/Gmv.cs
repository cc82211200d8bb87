namespace Tool.Handler
{
	/// <summary>
	/// Progress format: total, current, folder and file name.
	/// </summary>
	internal static class Gmv
	{
		internal const string F3 = "({1}/{0}) {2}{3}";
	}
}
