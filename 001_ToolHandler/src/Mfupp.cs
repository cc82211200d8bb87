namespace Tool.Handler
{
	/// <summary>
	/// Font extension.
	/// </summary>
	internal static class Mfupp
	{
		internal const string V = ".ttf";
	}
}
