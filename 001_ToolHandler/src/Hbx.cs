namespace Tool.Handler
{
	/// <summary>
	/// Font extension.
	/// </summary>
	internal static class Hbx
	{
		internal const string T = ".eot";
	}
}
