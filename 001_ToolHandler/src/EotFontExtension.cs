namespace Tool.Handler
{
	/// <summary>
	/// Font extension.
	/// </summary>
	internal static class EotFontExtension
	{
		internal const string Value = ".eot";
	}
}
